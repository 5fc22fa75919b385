/*
 * Declares a WCF contract for exchange-related voucher work: listing unposted vouchers, finding an
 * exchange batch for a date, reading exchange rows per currency, and creating the voucher from a
 * parameter dictionary. Options travel in a Hashtable or a Dictionary<string, object>, so the
 * expected keys are not checked by the compiler.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    [ServiceContract]
    [RpcServiceError]
    public interface IAllocateExchangeService
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetVoucherUnPost(Context ctx, long BookId, Hashtable hsPara);

        /// <summary>
        /// Finds the batch by book id and rate date. The overload below finds it by rate type and
        /// standard currency instead.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetExchangeBatch(Context ctx, long bookId, DateTime dtRate);

        /// <summary>
        /// An overload of GetExchangeBatch; WCF does not allow two operations with the same name, so
        /// this one carries a Name of its own.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract(Name = "GetExchangeBatchByRateType")]
        string GetExchangeBatch(Context ctx, long RateTypeId, long StdCurrencyId, DateTime dtRate);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetExchangeOfCurrency(Context ctx, long bookId, long rateTypeId, DateTime dtRate, Hashtable hsPara);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult AllocateExchangeVoucher(Context ctx, Dictionary<string, object> dctPara);

    }
}
