using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.ServiceModel;
using Kingdee.K3.FIN.GL.Common.Core;

namespace Kingdee.K3.FIN.GL.Contracts
{    /// <summary>
     /// 科目明细表服务接口
     /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IMultFlexAccountDetail
    {
        /// <summary>
        /// 取得全部核算方案
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="filterSchemeId">核算方案ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetShemaInfo(Context ctx, string filterSchemeId);
        
        /// <summary>
        /// 根据核算方案ID和树节点ID获得树节点的多层次结构集合(供前台界面使用)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemaId">核算方案ID</param>
        /// <param name="nodeId">树节点ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<DynamicObject> GetSubTree(Context ctx, int schemaId, int nodeId);

        /// <summary>
        /// 根据核算方案ID获得树节点中的第一个树节点
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemaId">核算方案ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject GetFirstNode(Context ctx, long schemaId);

        /// <summary>
        ///     取报表数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="filterInfo">过滤条件</param>
        /// <param name="bFlexOrderByAcct">是否按核算维度排序</param>
        /// <returns>报表数据</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetReportData(Context ctx, MultiAccoutFilterInfo filterInfo,bool bFlexOrderByAcct);

        /// <summary>
        /// 取本币账簿集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ACCTTABLEID">科目表内码</param>
        /// <param name="CURRENCYID">币别</param>
        /// <returns>本币账簿集合</returns>
        DynamicObjectCollection GetAllAccountBooks(Context ctx, long ACCTTABLEID, long CURRENCYID);

        /// <summary>
        /// 取得方案中本方案中的多账簿连接关系数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="SchemeId">核算方案Id</param>
        /// <returns></returns>
        DynamicObjectCollection GetSchemeNodeRelationShips(Context ctx, long SchemeId);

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
        /// This member and those below it have no OperationContract, so WCF does not expose them.
        /// </summary>
        DynamicObjectCollection GetYearPeriodRange(Context ctx, long schemeId);

        /// <summary>
        /// nodeLevelId narrows the range to one node level, unlike GetYearPeriodRange, which covers
        /// the whole scheme.
        /// </summary>
        DynamicObjectCollection GetCurYearPeriodRange(Context ctx, long schemeId, string nodeLevelId);

        /// <summary>
        /// isDocumentStatus and isValueSource change which dimensions are returned and what their
        /// values hold. The two-argument overload below takes neither flag.
        /// </summary>
        Dictionary<string, string> GetAllDetailFromAccount(Context ctx, string balance, bool isDocumentStatus,bool isValueSource);

        /// <summary>
        /// The short overload has no flags, so callers that need filtering by status or by value
        /// source must use the longer overload.
        /// </summary>
        Dictionary<string, string> GetAllDetailFromAccount(Context ctx, string balance);

        /// <summary>
        /// 获取核算项目数据源对应关系
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="balance"></param>
        /// <returns></returns>
        Dictionary<string, string[]> GetAllDetailInfoFromAccount(Context ctx,string balance);
    }
}
