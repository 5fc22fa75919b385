using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 多账簿对比报表服务接口定义
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IContrastReportService
    {
        /// <summary>
        /// 根据方案编码获所有对比方案信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="schemeNumber">方案编码</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetContrastSchemeInfoByNumber(Context ctx, string schemeNumber);
    }
}
