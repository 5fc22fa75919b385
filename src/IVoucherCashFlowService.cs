using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证中现金流量服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IVoucherCashFlowService
    {
        /// <summary>
        /// 保存现金流量（用于分配保存）
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="dataPacket">various date.</param>
        /// <returns>操作结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult SaveCashFlow(Context ctx, IDictionary<string, object> dataPacket);

        /// <summary>
        /// 加载现金流量
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="voucherId">凭证ID</param>
        /// <returns>更新后的现金流量</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection LoadCashFlow(Context ctx, long voucherId);

        /// <summary>
        /// 分配现金流量
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="iVoucherId">凭证ID</param>
        /// <returns>操作结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection AllocateCashflow(Context ctx, long iVoucherId);

        /// <summary>
        /// 自动分配现金流量
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="dyObj">现金流量分录</param>
        /// <returns>更新后的现金流量</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection AllocateCashflow(Context ctx, DynamicObjectCollection dyObj);

        /// <summary>
        /// 分配企业现金流量
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="dyCash">现金流量</param>
        /// <param name="dyPL">凭证分录</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection AllocateCashflow(Context ctx, DynamicObjectCollection dyCash, DynamicObjectCollection dyPL);

        /// <summary>
        /// 现金流量分录科目表关联
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dyObj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection VoucherEntryAccountInfo(Context ctx, DynamicObjectCollection dyObj);

        /// <summary>
        /// 集合排重
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dyObj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection RepeatVoucherEntry(Context ctx, DynamicObjectCollection dyObj);

        /// <summary>
        /// Checks the sub-item input on the cash-flow rows dyCash against the voucher entries dyPL
        /// of voucher iVoucherId in book iBookId. Problems are reported in the returned operation
        /// result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult CheckSubItemInput(Context ctx,long iVoucherId, long iBookId, DynamicObjectCollection dyCash, DynamicObjectCollection dyPL);

        /// <summary>
        /// 获取账簿存放凭证现金流量的表ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBookId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetCashFlowTableIdByAccountBook(Context ctx, long accountBookId);

        /// <summary>
        /// 拷贝CashFlow数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="Acctbookid">账簿ID</param>
        /// <param name="oldVchId">原凭证ID</param>
        /// <param name="VchId">新凭证ID</param>
        /// <returns></returns>
        int CopyCashFlow(Context ctx,long Acctbookid,long oldVchId,long VchId);

        /// <summary>
        /// 重置现金流量表的分录关联（用于一拆多、多拆多生成凭证时）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lngVoucherId"></param>
        /// <param name="dctSourceEntryIdAndNew"></param>
        void ResetCashFlowRL(Context ctx,long lngVoucherId,Dictionary<long,long> dctSourceEntryIdAndNew);
    }
}
