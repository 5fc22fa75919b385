/*
 * Service contract that reads a scheme node's accounts and a string map of flex details.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.GL.Contracts
{
    [ServiceContract]
    [RpcServiceError]
    public interface IMulAcctBookFlexSummary
    {
        DynamicObjectCollection GetAcctByAcctTbl(Context ctx, long schemeId, string nodeLevelName, string acctNumberWhere);

        /// <summary>
        /// isFid is optional and defaults to false when the caller leaves it out.
        /// </summary>
        Dictionary<string, string> GetDetailFromAllFlex(Context ctx, bool isFid = false);
    }
}
