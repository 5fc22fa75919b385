using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.DynamicForm;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 损益结转方案执行服务接口
    /// </summary>
    public interface IPLSchemeExecuteService
    {
        /// <summary>
        /// 执行方案
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="id">方案ID</param>
        /// <returns>执行结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperateResultCollection Execute(Context ctx, long id);

        /// <summary>
        /// 执行方案
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstId">方案ID</param>
        /// <param name="strSourceType"></param>
        /// <returns>执行结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperateResultCollection Execute(Context ctx, List<string> lstId,string strSourceType);
    }
}
