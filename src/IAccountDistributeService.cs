/*
 * Declares the WCF contract for distributing account parameters to organizations: reading the
 * organizations and accounts involved, saving a distribution, cancelling it, and saving child-add
 * and redistribute flags. Save and cancel take the same string-keyed dictionary of
 * AccountAndOrgObject plus the distribution type iDistType, and both return an IOperationResult.
 * Accounts come back keyed by long ids, with GetAccount nesting one dictionary inside another.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.BusinessEntity;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 科目参数分配服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IAccountDistributeService
    {
        /// <summary>
        /// Takes the current organization and a list of BaseDataTempTable entries, and returns
        /// organization ids as longs.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetAccountOrg(Context ctx, long lCurrentOrgId, List<BaseDataTempTable> lstBaseDataTempTable);
        //获取科目数据
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, Dictionary<long, AccountDistributeObject>> GetAccount(Context ctx, long lcurrentAccTableId, int iDistType, bool bVerify = true);

        /// <summary>
        /// Returns DistributeObject values keyed by long for one account table. Unlike GetAccount,
        /// it takes no distribution type and no verify flag.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, DistributeObject> GetDistributeAccount(Context ctx, long currentAccTableId);

        /// <summary>
        /// 保存分配参数数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctAccountAndOrg"></param>
        /// <param name="lcurrentAcctlbId"></param>
        /// <param name="lcurrentOrgId"></param>
        /// <param name="iDistType"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult SaveDistributeData(Context ctx, Dictionary<string, AccountAndOrgObject> dctAccountAndOrg, long lcurrentAcctlbId, long lcurrentOrgId, int iDistType);

        /// <summary>
        ///取消分配
        ///1、删除当前会计核算体系下所有数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctAccountAndOrg"></param>
        /// <param name="lcurrOrgId"></param>
        /// <param name="currentAccTableId"></param>
        /// <param name="iDistType"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult OperateCancelDistribute(Context ctx, Dictionary<string, AccountAndOrgObject> dctAccountAndOrg, long lcurrOrgId, long currentAccTableId, int iDistType);



        /// <summary>
        /// Unlike the other save operations, this returns a bool rather than an IOperationResult
        /// and also receives an OperateResultCollection argument.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool SaveAddChildAndIsRedist(Context ctx, long lDistributeOrgid, long lUseOrgid, Dictionary<long, IsAddChildAndIsRedistObject> dctIsAddChildAndIsRedist, long lcurrentAccTableId, OperateResultCollection operateResult, int iDistType);
    }
}
