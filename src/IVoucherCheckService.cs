using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证检查服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IVoucherCheckService
    {
        /// <summary>
        /// 检查结算号是否重复
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="voucherId">凭证ID</param>
        /// <param name="settleInfo">结算号信息（结算类型，结算方式）</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult CheckRepeatSettleNo(Context ctx, long voucherId,
            IList<IDictionary<string, string>> settleInfo);

        /// <summary>
        /// 检查凭证的审核状态及过账状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="voucherId">凭证ID</param>
        /// <returns>Key-"VERIFY"，value="Yes"或者"No"；
        /// Key-"AUTHORIZE"，value="Yes"或者"No"；
        /// Key-"POST"，value="Yes"或者"No"</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IDictionary<string, bool> CheckStatus(Context ctx, long voucherId);

        /// <summary>
        /// 检查是否还有尚未传总账的凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId">财务组织ID</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult HaveNotToGlVoucherOfOrg(Context ctx, long orgId);
        /// <summary>
        /// 设置凭证模板为默认模板
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemeId"></param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateVocherSchemeDefault(Context ctx, string schemeID);
    }
}
