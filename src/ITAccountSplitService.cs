/*
 * Contract for splitting vouchers into T-account data and summarizing the result. Most operations
 * take a TAccountFilterParameter. Counting, splitting, progress reads and stopping all run in the
 * caller's context. The summaries narrow from account to child account, currency, flow item or
 * flex item through a selected RowData. Save and Delete write or remove rows. Network control
 * results returned by BeginBatchNetCtrl are of the list type that BatchCommitNetCtrl accepts.
 */
namespace Kingdee.K3.FIN.GL.Contracts
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Kingdee.BOS;
    using Kingdee.BOS.Core.NetworkCtrl;
    using Kingdee.BOS.Orm.DataEntity;
    using Kingdee.BOS.Rpc;
    using Kingdee.K3.FIN.GL.Common.Core;

    [ServiceContract]
    [RpcServiceError]
    public interface ITAccountSplitService
    {
        /// <summary>
        /// Returns an int count for the filter and is paired with the next count, which takes the
        /// same filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetSelectVoucherCount(Context ctx, TAccountFilterParameter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetNeedSplitVoucherCount(Context ctx, TAccountFilterParameter filter);

        /// <summary>
        /// Returns nothing. Progress is exposed only through GetSplitProgress as an int and a
        /// string, and StopSpilt takes just the context, with no filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void Split(Context ctx, TAccountFilterParameter Filter);
        /// <summary>
        /// 停止归集
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void StopSpilt(Context ctx);

        /// <summary>
        /// 获取T型帐归集的进度
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Tuple<int, string> GetSplitProgress(Context ctx);

        /// <summary>
        /// 获取T型账汇总信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSummaryGroupByAccount(Context ctx, TAccountFilterParameter para);

        /// <summary>
        /// This summary and the next two each take the filter plus one RowData for the selected
        /// row.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetChildAccountData(Context ctx, TAccountFilterParameter filter, Common.Core.RowData rowData);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSummaryGroupByCurrency(Context ctx, TAccountFilterParameter filter, RowData rowData);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSummaryGroupByFlowItem(Context ctx, TAccountFilterParameter filter, RowData rowData);

        /// <summary>
        /// Takes no RowData and returns a List covering the whole filter rather than a single row.
        /// </summary>
        List<DynamicObject> GetAllSummaryGroupByFlowItem(Context ctx, TAccountFilterParameter filter);

        /// <summary>
        /// Also takes a SelectFlexItemResult alongside the filter and the selected row.
        /// </summary>
        DynamicObjectCollection GetSummaryGroupByFlexItem(Context ctx, TAccountFilterParameter filter, RowData rowData, SelectFlexItemResult flexPara);

        /// <summary>
        /// Saves a list of RowData under one filter, while Delete takes only long ids.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void Save(Context ctx, TAccountFilterParameter filter, List<RowData> rowDataList);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void Delete(Context ctx, List<long> idList);

        /// <summary>
        /// Takes only a TAccount.ClearOption and no filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ClearSplitTable(Context ctx, TAccount.ClearOption option);

        /// <summary>
        /// Returns a start and end DateTime pair for the given filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Tuple<DateTime, DateTime> GetStartAndEndDate(Context ctx, TAccountFilterParameter para);

        /// <summary>
        /// BatchCommitNetCtrl takes the same NetworkCtrlResult list type that this call returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<NetworkCtrlResult> BeginBatchNetCtrl(Context ctx, TAccountFilterParameter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void BatchCommitNetCtrl(Context ctx, List<NetworkCtrlResult> lstResult);

        /// <summary>
        /// Clears data for one RowData under the filter, unlike ClearSplitTable, which takes no
        /// filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ClearItem(Context ctx, TAccountFilterParameter filter, RowData rowData);

        /// <summary>
        /// Returns accounts as a dynamic collection for the filter, whereas GetForbbidenAccountIds
        /// below returns only long account ids for a single book id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetNoAllocateAccounts(Context ctx, TAccountFilterParameter filter);

        /// <summary>
        /// 获取归集禁止(是否归集)为ture 的科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lbookId"></param>
        /// <returns></returns>
        List<long> GetForbbidenAccountIds(Context ctx, long lbookId);
    }
}
