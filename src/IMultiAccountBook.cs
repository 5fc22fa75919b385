using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.Metadata;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.Core;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// Multi-book scheme service. Several period members return five-part tuples in a fixed order:
    /// book type, bookId, period, beginDate, endDate. Callers read them by position, so that order
    /// must stay fixed.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IMultiAccountBook
    {
        /// <summary>
        /// 取得全部核算方案期间集合
        /// </summary>
        /// <param name="schemaId">核算方案ID</param>
        /// <param name="nodeId">树节点ID</param>
        /// <returns>约定格式的期间集合 账簿类型-bookId-period-beginDate-endDate</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Tuple<int, int, int, DateTime, DateTime>> GetSchemaBooksPeriodList(Context ctx, int schemaId, int nodeId);

        /// <summary>
        /// 取得全部核算方案期间集合
        /// </summary>
        /// <param name="schemaId">核算方案ID</param>
        /// <param name="nodeId">树节点ID</param>
        /// <param name="bIsContainAdjustPeriod">是否含调整期</param>
        /// <returns>约定格式的期间集合 账簿类型-bookId-period-beginDate-endDate</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Tuple<int, int, int, DateTime, DateTime>> GetSchemaBooksPeriodList(Context ctx, int schemaId, int nodeId, bool bIsContainAdjustPeriod);

        /// <summary>
        /// 取得全部核算方案树
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemaId">核算方案ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<TreeNode> GetSchemaNodeTree(Context ctx, int schemaId, int nodeId, string strFormId);

        /// <summary>
        /// 取得明细账表指定核算方案中的第一个树节点
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemaId">核算方案ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject GetFirstNode(Context ctx, long schemaId);

        /// <summary>
        /// 取得报表数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="filterInfo">过滤条件</param>
        /// <param name="bFlexOrderByAcct">是否按核算维度排序</param>
        /// <returns>报表数据</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetReportData(Context ctx, MultiAccoutFilterInfo filterInfo, bool bFlexOrderByAcct);

        /// <summary>
        /// 取本位币账簿集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ACCTTABLEID">科目表内码</param>
        /// <param name="CURRENCYID">币别</param>
        /// <returns>本位币账簿集合</returns>
        DynamicObjectCollection GetAllAccountBooks(Context ctx, long ACCTTABLEID, long CURRENCYID);

        /// <summary>
        /// 取得方案中本方案中的多账簿连接关系数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="SchemeId">核算方案Id</param>
        /// <param name="strFormId">服务业务标识</param>
        /// <returns></returns>
        DynamicObjectCollection GetSchemeNodeRelationShips(Context ctx, long SchemeId, string strFormId);

        /// <summary>
        /// 取虚拟节点的编码对应的最大的节点ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        long GetMaxVirtualNodeId(Context ctx, long SchemeId);

        /// <summary>
        /// 取虚拟节点的编码
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        DynamicObjectCollection GetAllVirtualNodeNumber(Context ctx, long SchemeId);

        /// <summary>
        /// 插入一个虚拟节点数据
        /// </summary>
        void InsertVirltualNodeData(Context ctx, long NodeId, long FPKID, string NodeNumber, string NodeName);

        /// <summary>
        /// 删除一个虚拟节点数据
        /// </summary>
        void DeleteVirltualNodeData(Context ctx, long NodeId);

        /// <summary>
        /// 更新一个虚拟节点数据
        /// </summary>
        void UpdateVirltualNodeData(Context ctx, long NodeId, string NodeNumber, string NodeName);

        /// <summary>
        /// 取得一年中开始期间的最小值
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="SchemeId"></param>
        /// <param name="minStartYear"></param>
        /// <returns></returns>
        string GetMinStartPeriodByYear(Context ctx, long SchemeId, int minStartYear);

        /// <summary>
        /// 取得一年中各个账簿开始期间的集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="SchemeId"></param>
        /// <param name="minStartYear"></param>
        /// <returns></returns>
        List<string> GetStartPeriodsByYear(Context ctx, long SchemeId, int minStartYear);

        /// <summary>
        /// 取得方案中各个账簿开始会计年度的集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="SchemeId"></param>
        /// <returns></returns>
        List<string> GetStartYear(Context ctx, long SchemeId);

        /// <summary>
        /// 获得核算中所有账簿年期间范围
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemeId"></param>
        /// <returns></returns>
        DynamicObjectCollection GetYearPeriodRange(Context ctx, long schemeId);

        /// <summary>
        /// 取核算方案中多账簿新版(含调整期)年期间范围和默认年期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemeId"></param>
        /// <param name="bIsContainAdjustPeriod"></param>
        /// <returns></returns>
        Dictionary<string, List<string>> GetYearPeriodRange(Context ctx, long schemeId, bool bIsContainAdjustPeriod);

        /// <summary>
        /// Unlike IMultFlexAccountDetail, this member takes no node level, and like the members
        /// around it, it has no OperationContract.
        /// </summary>
        DynamicObjectCollection GetCurYearPeriodRange(Context ctx, long schemeId);

        /// <summary>
        /// 取多核算得账簿和组织id
        /// </summary>
        /// <returns></returns>
        Tuple<List<long>, List<long>> GetRealBookIdAndAccountOrgId(Context ctx, int lSchemeId, int nodeId, string strFormId);

        /// <summary>
        /// 取多账簿得年期间集合 
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstAccountBookId">多账簿id集合</param>
        /// <returns></returns>
        List<Tuple<int, int, int, DateTime, DateTime>> GetAllYearPeriodForMultiAccountBook(Context ctx, List<long> lstAccountBookId, bool IncludeAdjust);

        /// <summary>
        /// 取多账簿最小开始期间 
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstAccountBookId">多账簿id集合</param>
        /// <returns></returns>
        DynamicObjectCollection GetCurrectPeriodForMultiAccountBook(Context ctx, List<long> lstAccountBookId);

        /// <summary>
        /// 检查账簿是否是方案中的账簿
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstAccountBookId"></param>
        /// <returns></returns>
        bool CheckAccountbookAsScheme(Context ctx, List<long> lstAccountBookId);
    }
}
