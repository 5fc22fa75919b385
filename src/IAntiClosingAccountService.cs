using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 反结账服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IAntiClosingAccountService
    {
        /// <summary>
        /// 反结账检查
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult AntiClosingAccountCheck(Context ctx, long acctBookId);

        /// <summary>
        /// 反结账
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult AntiClosingAccount(Context ctx, long acctBookId);

        /// <summary>
        /// 反过账
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult UnPost(Context ctx, long acctBookId);

        /// <summary>
        /// 结转余清零
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult ClearBalance(Context ctx, long acctBookId);
    }
}
