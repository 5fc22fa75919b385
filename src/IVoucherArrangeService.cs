using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证整理服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IVoucherArrangeService
    {
        /// <summary>
        /// 获取凭证组挂起号内凭证信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctPara"></param>
        /// key="VCHGROUP"，value=凭证组
        /// key="BOOK"，value=账簿
        /// key="YEARPERIOD",value=年期（5位年4位期）
        /// key="MAXVCHGROUPNO",value=凭证组最大挂起号，该值大于0，则只获取该值以内的挂起号，否则，获取所有挂起号
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetVchGroupSuspendVoucher(Context ctx, Dictionary<string, object> dctPara);
        /// <summary>
        /// 凭证组挂起号内的凭证整理
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctPara">
        ///  key="VCHGROUP"，value=凭证组
        /// key="BOOK"，value=账簿
        /// key="YEARPERIOD",value=年期（5位年4位期）
        /// key="MAXVCHGROUPNO",value=凭证组最大挂起号，该值大于0，则只获取该值以内的挂起号，否则，获取所有挂起号
        /// </param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, long> SortVchGroupSuspengVoucher(Context ctx, Dictionary<string, object> dctPara);
        /// <summary>
        /// 获取账簿的当前期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="BookID"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetBookCurrencyYearPeriod(Context ctx, long BookID);
        /// <summary>
        /// 保存凭证组断号重排
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctPara"></param>
        /// key="YEARPERIOD",value=年期（5位年4位期）
        /// key="BOOK"，value=账簿
        /// key="VCHGROUP"，value=凭证组
        /// key="ISCHECKPOWER",value=是否检查权限
        /// <param name="lstVchGroup"></param>
        /// key="FID"值为空，则为目标凭证，否则为源凭证的ID。
        /// key="FENTRYID"在源凭证时为空，否则为目标凭证的分录ID
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult SaveVchGroupNo(Context ctx, Dictionary<string, object> dctPara, DynamicObjectCollection lstVchGroup);

        /// <summary>
        /// 获取年度期间因
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctPara">
        ///  key="BOOK"，value=账簿
        /// key="YEARPERIOD",value=年期（5位年4位期）
        /// key="IGNORECUR",value=忽略当前期间
        /// </param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetYearPeriod(Context ctx, Dictionary<string, object> dctPara);

        /// <summary>
        /// Returns the organization IDs for which the current user holds the permission item
        /// strPerItemId on the form formId. The name ties the result to the voucher arrangement
        /// log.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetVchArrLogPermissionOrg(Context ctx, string formId, string strPerItemId);
    }
}
