using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证作废服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IVoucherInvalidService
    {
        /// <summary>
        /// 凭证作废
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="invaliderId">作废人ID</param>
        /// <param name="voucherId">凭证ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult VoucherInvalid(Context ctx, long invaliderId, long voucherId);
        /// <summary>
        /// 凭证作废
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="invaliderId">作废人ID</param>
        /// <param name="lstAcctVoucherId">凭证ID集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult VoucherInvalid(Context ctx, long invaliderId, IList<long> lstAcctVoucherId);
        /// <summary>
        /// 凭证反作废
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="invaliderId">作废人ID</param>
        /// <param name="voucherId">凭证ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult VoucherAntiInvalid(Context ctx, long invaliderId, long voucherId);
        /// <summary>
        /// 凭证反作废
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="invaliderId">作废人ID</param>
        /// <param name="lstAcctVoucherId">凭证ID集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult VoucherAntiInvalid(Context ctx, long invaliderId, IList<long> lstAcctVoucherId);
    }
}
