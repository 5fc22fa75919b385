using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IVoucherListService
    {
        /// <summary>
        /// 获取凭证报表列表数据
        /// </summary>
        /// <param name="ctx"></param>
        /// key="ACCTBOOKID"，THIS级凭证报表账簿ID
        /// key="YEAR_PERIOD"，THIS级凭证报表会计年期
        /// key="EXTEND_FILTER"，其中值为供应商等字段条件串
        /// <param name="dctPara"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetVoucherReport(Context ctx, Dictionary<string, string> dctPara);

        /// <summary>
        /// 获取凭证排序结果
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctPara"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetVoucherSort(Context ctx, Dictionary<string, object> dctPara);

        /// <summary>
        /// 获取尚未过账的凭证用于测试
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetUnPostVoucherIDForTest(Context ctx);

        /// <summary>
        /// 凭证列表--凭证编辑模板内验证项目
        /// 源自凭证VoucherService.SaveTemp函数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="vchid"></param>
        /// <param name="bookID"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperateResultCollection ValidateItems(Context ctx, string[] vchid, long bookID = 0,int year=0, int period=0);

        /// <summary>
        /// 凭证列表--根据凭证分录ID获取凭证科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="voucherEntryId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<string> GetAccountId(Kingdee.BOS.Context ctx, List<string> voucherEntryId);

        /// <summary>
        /// 获取凭证分录信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="VchEntryId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject GetVchEntryInfo(Context ctx, long VchEntryId);

        /// <summary>
        /// 检查科目是否核算数量
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckAccountIsStartQty(Context ctx, int accountId);

        /// <summary>
        /// 获取凭证来源单据id和编码
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstVoucherId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, List<string>> GetSourceBillKeyAndIdByVoucherIds(Context ctx, List<long> lstVoucherId);
    }
}
