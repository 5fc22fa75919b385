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
    /// 存款生息方案执行服务接口定义
    /// </summary>
    public interface IDepositSchemeExecuteService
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
        /// 选择明细进行计息方法
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstId">方案内码集合</param>
        /// <returns>执行结果集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperateResultCollection Execute(Context ctx, List<string> lstId,string strSourceType);

        /// <summary>
        /// 立刻计息触发方法
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="dyVouchers">计息方案信息</param>
        /// <returns>执行结果集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperateResultCollection ExecuteImmediate(Context ctx, DynamicObject[] dyVouchers);

        /// <summary>
        /// 支持事务的同步更新计息结果
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="dyVouchers">凭证集合</param>
        /// <returns>执行结果集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperateResultCollection ExecuteSynchronousUpdate(Context ctx, DynamicObject[] dyVouchers);

        /// <summary>
        /// 检查所有计息凭证是否被锁，因为是否更新计息结果保存凭证和计息凭证Id在中间表没有做强关联，这里只能
        /// 先根据计息方案选择判断是否有被锁凭证。
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="dyVouchers">计息方案数据集合</param>
        /// <returns>检查结果集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperateResultCollection CheckIsLocked(Context ctx, DynamicObject[] dyVouchers);  
    }

}
