using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// Service contract for cashier recheck of vouchers. Every overload takes an operate-type
    /// integer that selects between recheck and reverse recheck, so one contract serves both
    /// directions. Failures reach the caller as a ServiceFault, and outcomes come back as an
    /// IOperationResult rather than as exceptions.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICashierRecheckService
    {
        /// <summary>
        /// 复核
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="voucherId">凭证内码</param>
        /// <param name="intOperateType">复核或者反复核</param>
        /// <returns>操作结果</returns> 
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult RecheckCheck(Context ctx, long voucherId, int intOperateType);

        /// <summary>
        /// 复核
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="voucherId">凭证内码</param>
        /// <param name="data">用户通过界面选择的空白现金流量项目的记录集</param>
        /// <param name="intOperateType">复核或者反复核</param>
        /// <returns>操作结果</returns> 
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult Recheck(Context ctx, long voucherId, IDictionary<long, IDictionary<string, string>> data, int intOperateType);

        /// <summary>
        /// 复核接口
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="voucherIds">凭证ID集合</param>
        /// <param name="operateType">操作类型</param>
        /// <returns>操作结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult Recheck(Context ctx, IList<long> voucherIds, int operateType);
    }
}
