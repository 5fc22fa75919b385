/*
 * Contract with one remotely callable operation that returns an option value as a string for a
 * given key in the caller's context.
 */
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    [ServiceContract]
    [RpcServiceError]
    public interface IOptionService
    {

        /// <summary>
        /// 获取特定key的设置值
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOption(Context ctx, string key);

    }
}
