/*
 * Declares a one-operation remote contract that returns, as a DynamicObjectCollection, entry data
 * for a list of voucher IDs.
 */
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// The single operation declares ServiceFault as the fault it may send back to the caller.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    /// <summary>
    /// 报表相关服务
    /// </summary>
    public interface IGLReportService
    {
        /// <summary>
        /// 应收系统“凭证抛转”功能调用的引力报表接口
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstVoucherID"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetVchOtherSideEntryByID(Context ctx, List<long> lstVoucherID);
    }
}
