/*
 * Contract for a multi-book flex item balance report: GetReportData turns a filter object into
 * rows, and three helper lookups take a string or an account id and return a DataTable or an int.
 */
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.Core;
using System.Data;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    [ServiceContract]
    [RpcServiceError]
    public interface IMulBookFlexItemsBalanceService
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetReportData(Context ctx, MulBookFlexItemsBalanceFilterInfo filterInfo);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DataTable GetAccountIsQtyUnit(Context ctx, string balances);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetAccountUnitPrecious(Context ctx, long acctid);

        /// <summary>
        /// Unlike GetReportData, these helpers return raw DataTables built from plain string input.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DataTable GetDetailVauleSourceName(Context ctx, string DetailGroup);
    }
}
