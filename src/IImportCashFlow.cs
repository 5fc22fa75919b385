/*
 * Declares a remote contract for moving cash flow data. One operation saves a whole DataSet of
 * imported template data and returns nothing. The other takes a DataTable of entry IDs and returns
 * cash flow rows as a DataTable.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.ServiceModel;
namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// Both operations pass DataSet or DataTable objects across the service boundary. Callers and
    /// server must therefore agree on column layouts, which the contract itself does not fix.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IImportCashFlow
    {

        /// <summary>
        /// 保存导入模板现金流量
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ds"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SaveImportCashFlow(Context ctx, System.Data.DataSet ds);

        /// <summary>
        /// 获取凭证现金流量单据体
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dtVch">分录内码表</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        System.Data.DataTable ExportCashFlowData(Context ctx, System.Data.DataTable dtVch);
    }
}
