using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 账簿日历服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IAcctBookCalendarService
    {
        /// <summary>
        /// 取账簿会计期间
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="accountBook">账簿ID</param>
        /// <param name="year">会计年</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<Dictionary<string, string>> GetAccountPeriod(Context ctx, string accountBook, string accountCalendar, string year);

        /// <summary>
        /// 取账簿调整期间
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="accountBook">账簿ID</param>
        /// <param name="year">会计年</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<Dictionary<string, string>> GetAdjustPeriod(Context ctx, string accountBook, string accountCalendar, string year);
    }
}
