/*
 * Declares a remote contract for flex item details with three operations: saving a detail object,
 * checking one user's rights over a single detail, and loading lookup data for a list of flex
 * numbers. Each operation takes the caller's Context first and declares ServiceFault as the fault
 * it may send back.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.Metadata;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.Core;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// ServiceContract exposes the interface through System.ServiceModel, and each member carries
    /// its own OperationContract.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IGLFlexService
    {
        /// <summary>
        /// Takes the detail as a DynamicObject and returns a long; it is the one member here
        /// without a summary.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long SaveFlexItemDetailID(Context ctx, DynamicObject dyObject);

        /// <summary>
        /// 验证用户是否拥有指定的辅助项目明细的操作权限
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <param name="acctSystemID">账簿科目表，此处为账簿的会计科目表，不是账簿启用的会计科目表</param>
        /// <param name="acctBookOrg">账簿核算组织，此处为账簿的核算组织，不是账簿主账簿的核算组织</param>
        /// <param name="detailvObj">指定的辅助项目明细，此处是代表动态单据的辅助资料字段下一个从属的明细</param>
        /// <param name="flexItemGroup">明细从属的辅助资料分组集合，分组自定义表单必填项素集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> CheckFlexDetailVIsAvailable(Context ctx, long acctSystemID, long acctBookOrg, DynamicObject detailvObj, DynamicObjectCollection flexItemGroup);

        /// <summary>
        /// 检查辅助项目查阅方案的数据Value，看辅助资料是否已经被删除
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="flexNumbers">辅助编码集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection LoadFlexLookInfo(Context ctx, List<string> flexNumbers);
    }
}
