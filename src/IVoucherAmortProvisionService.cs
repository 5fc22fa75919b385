using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证摊销计提接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IVoucherAmortProvisionService
    {

        /// <summary>
        /// 凭证摊销
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemeIds"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<IOperationResult> VoucherAmort(Context ctx, List<int> schemeIds);

        /// <summary>
        /// 凭证计提
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemeIds"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<IOperationResult> VoucherProvision(Context ctx, List<int> schemeIds);

        /// <summary>
        /// 获取摊销计提分录对应的凭证模板账簿信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemeIDLst"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetTemplateBookInfo(Context ctx,List<int> schemeIDLst);

        /// <summary>
        /// 获取分录对应的凭证ID信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemeIDLst"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IEnumerable<IDataRecord> GetVoucherID(Context ctx, List<long> schemeIDLst);
    }
}
