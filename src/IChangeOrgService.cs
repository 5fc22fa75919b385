using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 变更核算组织插件的服务接口定义
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IChangeOrgService
    {
        /// <summary>
        /// 传入当要变更核算组织，返回当前核算组织下已过账的当前期间的账簿名称
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgIdList">当前要变更核算组织的核算组织ID集合</param>
        /// <returns>已过账的当前期间的账簿名称，动态类型集合 </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetOrgHasValidAccountBook(Context ctx, List<long> orgIdList);

        /// <summary>
        /// 传入当要变更核算组织，返回当前核算组织下未审核的凭证。
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgIdList">当前要变更核算组织的核算组织ID集合</param>
        /// <returns>未审核的凭证，动态类型集合 </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetOrgHasUnPostVoucher(Context ctx, List<long> orgIdList);

        /// <summary>
        /// 传入当要变更核算组织，返回当前核算组织下有效的账簿下的凭证条数和期初数记录条数。
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgIdList">当前要变更核算组织的核算组织ID集合</param>
        /// <returns>有效账簿下凭证条数和期初数记录条数，动态类型集合 </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetOrgVoucherAndBalanceData(Context ctx, List<long> orgIdList);
    }
}
