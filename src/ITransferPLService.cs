using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 损益结转-服务端接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ITransferPLService
    {
        /// <summary>
        /// 损益结转
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="dctPara">参数</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult TransferProfitAndLoss(Context ctx, IDictionary<string, object> dctPara);

        /// <summary>
        /// 根据核算账簿取得账簿类型
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAccountType(Context ctx, long iBookId, string strType);

        /// <summary>
        /// 删除损益类凭证
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="vchIds">凭证集合</param>
        /// <returns>操作结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult DeletePLVoucher(Context ctx, List<long> vchIds);
    }
}
