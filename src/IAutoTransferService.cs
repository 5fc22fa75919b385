/*
 * Declares the WCF contract for automatic transfers: reading transfer definitions into a
 * Hashtable, creating vouchers for them, and looking up a book's periods and the books linked to
 * templates. Transfer and template ids are passed as lists of strings, while book ids are longs.
 * Voucher creation returns a list of IOperationResult rather than a single result, and every
 * operation has a ServiceFault fault contract.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    [ServiceContract]
    [RpcServiceError]
    public interface IAutoTransferService
    {
        /// <summary>
        /// 获取自动转账
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="autoTransferId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Hashtable GetAutoTransfer(Context ctx, List<string> autoTransferId);

        /// <summary>
        /// 生成自动转账凭证
        /// </summary>
        /// <param name="autoTransferId"></param>
        /// <param name="dctPara"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<IOperationResult> CreateAutoTransferVoucher(Context ctx, List<string> autoTransferId, Dictionary<string, object> dctPara);

        /// <summary>
        /// 获取核算体系下会计日历
        /// </summary>
        /// <param name="bookId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetBookPeriod(Context ctx, long bookId);

        /// <summary>
        /// 获取模板关联的核算体系信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="templateIDLst"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetTemplateBookInfo(Context ctx, List<string> templateIDLst);
    }
}
