using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.BusinessEntity;
using Kingdee.K3.FIN.GL.Common.Core;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// Builds report objects for printing. The ForBatchPrint and MulOrg variants take a single
    /// query parameter object, while the flex-item variants also take a print object, a bill type
    /// and flex filters.
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public partial interface ISummaryPrintService
    {
        /// <summary>
        /// 根据查询条件得到相应的科目余额表对象
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        /// 
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        AccountBalanceObject GetAccountBalanceObject(Context ctx, GLReportQueryOrgParam optionList, long levelGlFilter);

        /// <summary>
        /// 0	根据查询条件得到相应的科目余额表对象
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        AccountBalanceObject GetAccountBalanceObjectForBatchPrint(Context ctx, GLReportQueryOrgParam optionObj);

        /// <summary>
        /// 669379     多组织科目余额表增加批量打印功能
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="optionObj"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        AccountBalanceObject GetMulOrgAccountBalanceObjectForBatchPrint(Context ctx, GLReportQueryOrgParam optionObj);

        /// <summary>
        /// 根据查询条件得到相应的多栏账对象
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        /// 
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        MultiColumnAccountObject GetMultiColumnAccountObject(Context ctx, GLReportQueryOrgParam optionObj);

        /// <summary>
        /// 0    根据查询条件得到相应的多栏账对象
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        MultiColumnAccountObject GetMultiColumnAccountObjectForBatchPrint(Context ctx, GLReportQueryOrgParam optionObj);

        /// <summary>
        /// 多组织多栏账新格式增加批量打印功能
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="optionObj"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        MultiColumnAccountObject GetMultiOrgColumnAccountObjectForBatchPrint(Context ctx, GLReportQueryOrgParam optionObj);

        /// <summary>
        /// 根据查询条件得到相应的核算项目余额表对象
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        /// 
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        FlexItemsBalanceObject GetFlexItemsBalanceObject(Context ctx, GLReportQueryOrgParam optionObj, BaosPrintObject baosPrintObject, long billType, List<string> flexFilters);

        /// <summary>
        /// 0  根据查询条件得到相应的核算项目余额表对象
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        FlexItemsBalanceObject GetFlexItemsBalanceObjectForBatchPrint(Context ctx, GLReportQueryOrgParam optionObj, BaosPrintObject baosPrintObject, long billType, List<string> flexFilters);

        /// <summary>
        /// 多组织核算项目余额表增加批量打印功能
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="optionObj"></param>
        /// <param name="baosPrintObject"></param>
        /// <param name="billType"></param>
        /// <param name="flexFilters"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        FlexItemsBalanceObject GetMulOrgFlexItemsBalanceObjectForBatchPrint(Context ctx, GLReportQueryOrgParam optionObj, BaosPrintObject baosPrintObject, long billType, List<string> flexFilters);

        /// <summary>
        /// 根据查询条件得到相应的核算项目金额式明细账对象
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        /// 
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        FlexDetailAccountObject GetFlexDetailAccountObjectByUtils(Context ctx, GLReportQueryOrgParam optionList, AcctBookInterationInfo acctBookInterationInfo);
    }
}
