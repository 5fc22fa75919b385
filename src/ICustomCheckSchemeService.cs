using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.Core.CustomCheckAccount;
namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    ///自定义账账核对方案服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICustomCheckSchemeService
    {
        /// <summary>
        /// 获取账账核对方案
        /// </summary>
        /// <param name="schemeId">方案内码</param>
        /// <param name="lActBookId">账簿内码</param>
        /// <returns>自定义账账核对方案</returns>
        CustomCheckScheme GetCustomCheckScheme(Context ctx, long schemeId, long lActBookId);
    }
}
