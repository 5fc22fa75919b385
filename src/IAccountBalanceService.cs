/*
 * Declares the WCF contract for account balance work. Two query operations take the same filters
 * (book, currency, year and period range, account-number range, account level and posting flags),
 * and the last operation takes a VoucherBalanceObject. The rest are helpers: the maximum account
 * level, a period count, and a refresh with a progress call. Every operation carries a Context and
 * a ServiceFault fault contract. Callers obtain an implementation through
 * ServiceFactory.GetAccountBalanceService.
 */
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.BusinessEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 科目余额表服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IAccountBalanceService
    {
        /// <summary>
        /// The ranges run from startYear/startPeriod to endYear/endPeriod and from startAccountNum
        /// to endAccountNum. The trailing defaults (no detail, no item detail, empty filter, null
        /// sets) apply only to C# callers compiled against this interface.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DataTable AccountBalanceExecute(Context ctx,
                           long acctBookId, long currencyId, int startYear, int endYear,
                           int startPeriod, int endPeriod, string startAccountNum, string endAccountNum,
                           int accountLevel, bool noPost, bool excludeAdjustVch, long acctTableId,
                           bool showDetail = false, bool blnShowItemDetail = false, string strFilter = "", HashSet<string> fetchDataTypes = null, HashSet<int> fetchYearPeriods = null);

        /// <summary>
        /// Has the same parameter list and defaults as AccountBalanceExecute, so changes to one
        /// should be mirrored in the other. The result is returned as a string rather than a
        /// DataTable.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string AccountBalanceExecuteTempTable(Context ctx,
                           long acctBookId, long currencyId, int startYear, int endYear,
                           int startPeriod, int endPeriod, string startAccountNum, string endAccountNum,
                           int accountLevel, bool noPost, bool excludeAdjustVch, long acctTableId,
                           bool showDetail = false, bool blnShowItemDetail = false, string strFilter = "", HashSet<string> fetchDataTypes = null, HashSet<int> fetchYearPeriods = null);


        /// <summary>
        /// acctNumber defaults to an empty string, so callers may pass only the table and the start
        /// and end accounts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetMaxAccountLevel(Context ctx, string acctTbl, string startAccount, string endAccount, string acctNumber = "");

        /// <summary>
        /// Book and year are passed as strings here, unlike the long and int values used by the
        /// query operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GePeriodCount(Context ctx, string accountBook, string year);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void RefreshAccountBalance(Context ctx, string accountBook, string strType);

        /// <summary>
        /// Takes nothing beyond the Context and returns an int and string pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Tuple<int, string> GetRefreshSplitProgress(Context ctx);

        /// <summary>
        /// 取科目余额服务接口
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        VoucherBalanceResultObject GetAccountBalance(Context ctx, VoucherBalanceObject voucherBalanceObject);
    }
}
