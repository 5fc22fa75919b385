/*
 * Adds voucher summary operations to the partial summary print contract: SummaryVoucher takes a
 * transaction id string, the same kind of key DeleteVoucherSummaryInfo takes, while
 * DeleteSummaryInfo keys on voucher ids instead.
 */
using System;
using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using System.ServiceModel;
using Kingdee.K3.FIN.Core;

namespace Kingdee.K3.FIN.GL.Contracts
{
    public partial interface ISummaryPrintService
    {
        /// <summary>
        /// 凭证汇总
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="VchIds">凭证内码集合</param>
        /// <param name="acctbookId">账簿集合</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SummaryVoucher(Context ctx, string[] VchIds, long acctbookId, Dictionary<SummaryPrintParams, int> level, Dictionary<SummaryPrintParams, Boolean> dic, string strTranId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteVoucherSummaryInfo(Context ctx, string strTranId);

        /// <summary>
        /// Voucher ids here are longs, whereas SummaryVoucher receives them as strings.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteSummaryInfo(Context ctx, long[] lngVoucherIds);


    }
}
