using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.Parameters;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证过账服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IVoucherPostService
    {
        /// <summary>
        /// 凭证过账
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="postParam">过账参数</param>
        /// <returns>操作结果</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        OperateResultCollection VoucherPost(Context ctx, VoucherPostParameters postParam);

        /// <summary>
        /// 凭证过账（使用系统后台参数）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookId"></param>
        /// <param name="vchId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult PostVoucherWithSysPara(Context ctx, long bookId, long vchId);

        /// <summary>
        /// 凭证取消过账
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="postParam">过账参数</param>
        /// <returns>操作结果</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        OperateResultCollection VoucherUnPost(Context ctx, VoucherPostParameters postParam);
    }
}
