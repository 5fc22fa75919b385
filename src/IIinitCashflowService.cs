using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// The interface name keeps its doubled "Ii" spelling. Clients bind to the contract by this
    /// name, so renaming it breaks existing callers.
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IIinitCashflowService
    {
        /// <summary>
        /// 获取初始表数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="AcctbookID"></param>
        /// <param name="CurrencyID"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetInitCashflowData(Context ctx, long AcctbookID, long CurrencyID);

        /// <summary>
        /// 设置初始化表中的数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctPara"></param>
        /// <param name="dyData"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult SaveInitCashflowData(Context ctx, Dictionary<string, Object> dctPara, IEnumerable<DynamicObject> dyData);

        /// <summary>
        /// 检查余额分录的借贷方是否平衡
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="iBookId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult CheckBalanceEqual(Context ctx, long iBookId);

        /// <summary>
        /// 获取现金流量明细表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="BookID"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetCashflowItemTempTable(Context ctx, long BookID);

        /// <summary>
        /// Returns the cash-flow items of book lngBookID as one string. isForbidItem switches
        /// whether forbidden (disabled) items are included.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetCashflowItem(Context ctx, long lngBookID, bool isForbidItem);
    }
}
