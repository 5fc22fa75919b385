using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证存档查询
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IVoucherDespositRecordService
    {
        /// <summary>
        /// 获取凭证存档记录
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="vchId">凭证ID</param>
        /// <param name="destBookId">精灵所在账簿ID</param>
        /// <param name="destYear"></param>
        /// <param name="destPeriod"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObject GetDespositVoucher(Kingdee.BOS.Context ctx,long vchId,long destBookId,int destYear,int destPeriod);

        /// <summary>
        /// 删除凭证存档记录
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="pkid"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        OperateResultCollection DeleteDespositRecord(Context ctx, int pkid);

        /// <summary>
        /// 根据存档号查询凭证存档记录
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="rowindexs"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetDespositRecord(Context ctx, List<int> rowindexs);


    }
}
