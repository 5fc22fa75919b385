using System;

using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.Core.CustomCheckAccount;
namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    ///自定义账账核对服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICustomCheckAccountService
    {
        /// <summary>
        /// 获取账账核对结果
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>
        /// <returns>自定义账账核对结果</returns>
        CustomCheckAccountResult GetCheckAccountResult(Context ctx,CustomCheckAccountFilter checkSchemeFilterInfo);

        /// <summary>
        /// 账账核对时，返回历史检查时的进度和描述
        /// </summary>   
        /// <param name="ctx">上下文</param>  
        /// <returns>账账核对处理进度 和 账账核对信息描述</returns>
        Tuple<int, string> GetCheckingProgress(Context ctx);
    }
}
