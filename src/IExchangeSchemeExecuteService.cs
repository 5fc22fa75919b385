using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Core.DynamicForm;
namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 汇兑调整方案执行服务接口定义
    /// </summary>
    public interface IExchangeSchemeExecuteService
    {
        /// <summary>
        /// 执行定时器调用的方法
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <returns>执行结果集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperateResultCollection Execute(Context ctx, Int64 id);

        /// <summary>
        /// 选择明细进行汇兑调整方法
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstId">方案内码集合</param>
        /// <returns>执行结果集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperateResultCollection Execute(Context ctx, List<string> lstId, string strSourceType);
    }

}
