using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.ServiceModel;
namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// This ServiceContract has no OperationContract members. Neither method is exposed over WCF,
    /// so both can only be called in-process.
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
        void SaveImportCashFlow(Context ctx, System.Data.DataSet ds);

        /// <summary>
        /// 获取凭证现金流量单据体
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dtVch">分录内码表</param>
        /// <returns></returns>
        System.Data.DataTable ExportCashFlowData(Context ctx, System.Data.DataTable dtVch);
    }
}
