using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证存档请求接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IVoucherDepositService
    {
        /// <summary>
        /// 凭证存档
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctPara"></param>
        /// key="BOOKS"，value=账簿列表
        /// key="VCHIDLST"，value=凭证列表
        /// key="BOOKNEXT"，value=账簿为next类型标志
        /// key=“YEAR”，value=会计年
        /// key="PERIOD"，value=会计间
        /// key="ISNETTING"，value=是否转账凭证
        /// key="DESPOSITIONARY"，value=存档人
        /// key="DATE"，value=存档日期
        /// key="BULIDNO"，value=按账簿编存档号
        /// key="DEPOSITORG"，制单凭证的组织
        /// key="FORMID"，存档凭证的单据标识
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult VoucherDeposit(Context ctx, IDictionary<string, object> dctPara);

        /// <summary>
        /// 凭证存档存在性检查
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctPara"></param>
        /// key="BOOKS"，value=账簿列表
        /// key="VCHIDLST"，value=凭证列表
        /// key=“YEAR”，value=会计年
        /// key="PERIOD"，value=会计间
        /// key="ISAUTONO"，value=自动编存档号
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult DespositRecordExisits(Context ctx, IDictionary<string, object> dctPara);
    }
}
