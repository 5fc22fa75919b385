using Kingdee.BOS;
using Kingdee.BOS.Core.NetworkCtrl;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.BD.Common.BusinessEntity.Voucher;
using Kingdee.K3.FIN.Core;
using Kingdee.K3.FIN.Core.Parameters;
using Kingdee.K3.FIN.GL.Common.BusinessEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 总账公共服务
    /// </summary>
    public interface IGLCommonService
    {
        /// <summary>
        /// 获取所有现金流量表
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        DynamicObjectCollection GetCashFlowTableId(Context ctx);
        /// <summary>
        /// 获取科目表
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <returns>DynamicObjectCollection</returns>
        DynamicObjectCollection GetAccountTableId(Context ctx);

        /// <summary>
        /// Inserts every row of dt into the table named by tableName. The columns of dt are
        /// expected to line up with that table, because the call passes no column mapping. This
        /// interface carries no ServiceContract attribute, so this member and the others without
        /// OperationContract are not exposed through WCF. They are reached only as in-process
        /// calls.
        /// </summary>
        void BulkInsert(Context ctx, DataTable dt, string tableName);/// <summary>
        /// 查询辅助资料属性表信息
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <returns>DynamicObjectCollection</returns>
        DynamicObjectCollection GetFlexItemProperty(Context ctx);

        /// <summary>
        /// 获取科目辅助资料定义
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <returns>DynamicObjectCollection</returns>
        DynamicObjectCollection GetAccountFlexItemId(Context ctx);

        /// <summary>
        /// 获取科目辅助资料定义
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <returns>DynamicObjectCollection</returns>
        DynamicObjectCollection GetAccountFlexItemId(Context ctx, Int64 accountId);

        /// <summary>
        /// 根据科目表ID查询科目表及凭证单据扩展表信息
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <param name="acctTableID"></param>
        /// <returns></returns>
        DynamicObjectCollection GetVchBillInfor(Context ctx, Int32 acctTableID, Int64 lBookID, string SubSystemID = "FINBI");

        /// <summary>
        /// 根据科目表ID查询可用的科目表及凭证单据扩展表信息，如果传入过滤条件（条件为默认值情况不进行过滤）则过滤列表返回
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctTableID"></param>
        /// <param name="lstSubSysFilter">子系统过滤条件</param>
        /// <returns></returns>
        DynamicObjectCollection GetVchBillInfor(Context ctx, Int32 acctTableID, Int64 lBookID, List<string> lstSubSysFilter, string SubSystemID = "FINBI");

        /// <summary>
        /// 调用存储过程获取账簿下末级科目和核算项目映射关系
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        Dictionary<string, List<string>> GetAcctAndFlexs(Context ctx);

        /// <summary>
        /// 同步凭证分录表的核算项目字段的顺序与分录关联表的顺序，保持一致
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strTempName">临时表名称</param>
        /// <param name="strIdentityIdName">自增字段名称</param>
        /// <param name="acctFlexFieldNameObject">核算项目字段集合实体</param>
        void SetFlexSortByAcct(Context ctx, string strTempName, string strIdentityIdName, AcctFlexFieldName acctFlexFieldNameObject);

        /// <summary>
        /// 检查凭证的网络控制性,与StartNetworkCtlOnServer配合使用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstVch"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<NetworkCtrlResult> StartVchNetworkCtlOnServer(Context ctx, List<string> lstVch);
        /// <summary>
        /// 检查凭证的网络控制性,与StartNetworkCtlOnServer配合使用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstVch"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<NetworkCtrlResult> StartVchNetworkCtlOnServer(Context ctx, List<string> lstVch, string netCtlType, bool isBreak);
        /// <summary>
        /// 财务业务之间的网络控制
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strFinSpecialOperations"></param>
        /// <param name="lBookId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<NetworkCtrlResult> StartNetworkCtlOnServer(Context ctx, String strFinSpecialOperations, long lBookId);
        /// <summary>
        /// 结束网控,解决凭证生成之后不进行审核导致审核哪里的网控无法释放问题
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstResult"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void CloseNetworkCtlOnServer(Context ctx, List<NetworkCtrlResult> lstResult);
        /// <summary>
        /// 判断科目是否需要数量核算
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <param name="strNum">科目编码</param>
        /// <param name="lActTblId">科目表ID</param>
        /// <returns></returns>
        bool AccountIsQty(Context ctx, String strNum,long lActTblId);
        /// <summary>
        /// 加载指定单据的详细信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strFormId"></param>
        /// <param name="lPkId"></param>
        /// <returns></returns>
        DynamicObject LoadObject(Context ctx, string strFormId, long lPkId);
        /// <summary>
        /// 按照条目的核算项目的字段名称 、核算项目的Form从小到大顺序对凭证分录列表重新排序
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstEntry"></param>
        /// <returns></returns>
        List<VoucherEntry> ReSetVoucherEntryOrderByFlexNumber(Context ctx, List<VoucherEntry> lstEntry);
        /// <summary>
        /// 根据科目表ID查询凭证单据扩展表信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctTableID"></param>
        /// <returns></returns>
        DynamicObjectCollection GetVoucherBillInfor(Context ctx, Int32 acctTableID);

        /// <summary>
        /// 获取用于复制的断点期间的（第一期间，往后数6期，）的核算时间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookId"></param>
        /// <param name="currentYear"></param>
        /// <param name="currentPeriod"></param>
        /// <returns></returns>
        List<Tuple<int, int>> GetFirstSixPeriods(Context ctx, long bookId, int currentYear, int currentPeriod);
        /// <summary>
        /// 获取自动汇率信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookId"></param>
        /// <param name="minYear"></param>
        /// <param name="minPeriod"></param>
        /// <param name="maxYear"></param>
        /// <param name="maxPeriod"></param>
        /// <returns></returns>
        DynamicObjectCollection GetAutoRate(Context ctx, long bookId, int minYear, int minPeriod, int maxYear, int maxPeriod);
        /// <summary>
        /// 获取按日累加汇率信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookId"></param>
        /// <param name="minYear"></param>
        /// <param name="minPeriod"></param>
        /// <param name="maxYear"></param>
        /// <param name="maxPeriod"></param>
        /// <returns></returns>
        DynamicObjectCollection GetAccuracyRate(Context ctx, long bookId, int minYear, int minPeriod, int maxYear, int maxPeriod);
        /// <summary>
        /// 获取下一个未生成凭证的结账日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookId"></param>
        /// <returns></returns>
        Dictionary<string, DateTime> GetNextExeBuildVchTime(Context ctx, long bookId);
        /// <summary>
        /// 获取所有分录行的核算项目字段
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        List<string> GetAllDistributeFlex(Context ctx);

        /// <summary>
        /// Returns the IDs of the contact accounts that belong to account book lBookId. The
        /// interface documents no meaning for an empty list. Callers should treat empty as "no such
        /// accounts", not as a failure.
        /// </summary>
        List<long> GetAllContactAcct(Context ctx, long lBookId);
        /// <summary>
        /// 获取年初年末
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookId"></param>
        /// <param name="currentYear"></param>
        /// <param name="currentPeriod"></param>
        /// <returns></returns>
        int[] GetLastYearPeriod(Context ctx, long acctBookId, int currentYear, int currentPeriod);

        #region 系统维护工具
        /// <summary>
        /// 平衡数据修补
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="postParam"></param>
        void BalanceRepair(Context ctx, VoucherPostParameters postParam);
        #endregion

        /// <summary>
        /// 获取所有辅助资料编码名称
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        List<Tuple<string, string>> GetFlexInfo(Context ctx);

		/// <summary>
		/// 根据账簿、科目获取账簿下所有末级科目与辅助核算项目ID映射关系
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="dctBookAcct"></param>
		/// <returns></returns>
		Dictionary<string, List<string>> GetBookAcctFlex(Context ctx, Dictionary<string, List<string>> dctBookAcct);

		/// <summary>
		/// 根据辅助资料明细序时簿ID集合获取详细信息
		/// </summary>
		/// <param name="ctx">Context</param>
		/// <param name="lstEntryId">明细账序时簿EntryID集合</param>
		/// <returns>Dictionary keyEntryId,value明细对象</returns>
		Dictionary<long, DynamicObject> GetDetailIdByEntryId(Context ctx, List<long> lstEntryId);

		/// <summary>
		/// 根据科目ID获取科目对应辅助核算项目信息
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="lstAcctId"></param>
		/// <returns></returns>
		Dictionary<long, List<string>> GetAcctFlexByAcctId(Context ctx, List<long> lstAcctId);
	}
}
