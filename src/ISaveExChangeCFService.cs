/*
 * Plain interface without service contract attributes: it saves a voucher's CFAccountObj map for
 * an account book and returns voucher data as a string.
 */
using System.Collections.Generic;
using Kingdee.K3.FIN.Core;
using Kingdee.K3.FIN.GL.Common.Core;
using Kingdee.BOS;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 保存汇兑损益期间调整单的补充公有接口
    /// </summary>
    public interface ISaveExChangeCFService
    {
        bool SaveExchangeCF(Context ctx, long lActBookId, long lVchId, Dictionary<long, CFAccountObj> dctCFObjs);

        string GetVoucherData(Context ctx, long lVchId);
    }
}
