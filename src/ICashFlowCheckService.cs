/*
 * Declares a service contract whose one method takes cash-flow parameters and a string strTMTable,
 * and returns nothing.
 */
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.Core;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    [ServiceContract]
    [RpcServiceError]
    public interface ICashFlowCheckService
    {
        void GetCashFlowErrMessage(Context ctx, CashFlowCommonParameter parm, string strTMTable);
    }
}
