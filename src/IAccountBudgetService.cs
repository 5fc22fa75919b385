/*
 * Declares a WCF contract for budget data keyed by account book, year, account and currency. It
 * has a read and a save, each returning an IOperationResult, and a query for virtual post tables
 * over a period range within one year.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    [ServiceContract]
    [RpcServiceError]
    public interface IAccountBudgetService
    {
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult GetBudgetData(Context ctx, long acctBookId, int year, long accountId, long currencyId);

        /// <summary>
        /// Alongside the DynamicObject rows, the save also takes the standard currency's scale and
        /// round type.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult SaveBudgetData(Context ctx, long acctBookId, int year, long accountId, long currencyId, int stdCurrencyScale, int stdCurrencyRoundType, List<DynamicObject> data);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetVirtualPostTables(Context ctx, long acctBookId, string acctBookName, int year, int beginPeriod, int endPeriod);


    }
}
