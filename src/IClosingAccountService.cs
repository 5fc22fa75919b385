/*
 * Defines the service contract for closing an account book's period: trial balance, the closing
 * run and its pre-close check, progress reporting, trial-balance report data, a debit/credit
 * balance check, recalculating balances, and listing balance control schemes that failed the
 * closing check. Every operation is keyed by the account book id. ClosingAccount and
 * ClosingAccountCheck take the same CloseBookCheckParams. ProgressStepCheck uses the same book id
 * to report a percentage and a description of the current check step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Core.Report;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.Core;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// Each operation is marked OperationContract with FaultContract(ServiceFault), so server-side
    /// failures reach callers as ServiceFault faults. Action-style calls return IOperationResult.
    /// DebitCreditCheck returns a plain bool, and its own comment says it throws when the book
    /// cannot be checked. Callers must therefore handle an exception as well as a false result.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IClosingAccountService
    {
        /// <summary>
        /// 试算平衡
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult GetBalanceCheck(Context ctx, long acctBookId);

        /// <summary>
        /// 结账
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult ClosingAccount(Context ctx, long acctBookId, CloseBookCheckParams CheckParam);

        /// <summary>
        /// 结账检查
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult ClosingAccountCheck(Context ctx, long acctBookId, CloseBookCheckParams CheckParam);

        /// <summary>
        /// 结账检查过程中的进度和描述程
        /// </summary>        
        /// <param name="ctx">当前上下文</param>    
        /// <param name="acctBookId">账簿内码</param>      
        /// <returns>进度进度 || 当前检查步骤描述</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Tuple<int, string> ProgressStepCheck(Context ctx, long acctBookId);
        

        /// <summary>
        /// 取得试算平衡报表数据
        /// </summary>
        /// <param name="ctx">当前上下文</param>
        /// <param name="acctBookId">当前账簿内码</param>
        /// <param name="iCurrentYear">会计年</param>
        /// <param name="iCurrentPeriod">会计期间</param>
        /// <returns>试算平衡信息表</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DataTable GetBalanceCheckData(Context ctx, long acctBookId, int iCurrentYear, int iCurrentPeriod);

        /// <summary>
        /// 检查借贷方是否有余额
        /// 注意：如果账簿不可检查则抛出异常
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool DebitCreditCheck(Context ctx, long acctBookId);

        /// <summary>
        /// 重算当前账簿的余额表数据
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult ReFillBalance(Context ctx, long acctBookId);

        /// <summary>
        /// 获取所有结账检查未通过的余额控制方案
        /// 返回方案类型以及未通过的方案名称
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<Tuple<Int64, string>> GetBalControlSchemeWithoutCheckResult(Context ctx, long acctBookId, int currentYear, int currentPeriod);
    }
}
