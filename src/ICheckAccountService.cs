using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.GL.Common.Core;


namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 账账核对 服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICheckAccountService
    {
        /// <summary>
        /// 根据账套 获取核算项目类别信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="accountIds">账套内码集合</param>
        /// <returns>核算项目类别信息</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFlexProperty(Context ctx, List<Int64> accountIds);

        /// <summary>
        /// 根据账套 获取核算项目类别信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="accountTableId">账套内码</param>
        /// <returns>核算项目类别信息</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFlexPropertyByAcctTableID(Context ctx, long accountTableID);
        
        /// <summary>
        /// 保存账账核对结果
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="entityDataTable">方案设置分录数据集</param>
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>
        /// <returns>true 表示没有方案匹配 </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool SaveCheckAccountResult(Context ctx, DataTable entityDataTable, CheckSchemeFilterInfo checkSchemeFilterInfo);

        /// <summary>
        /// 获取账账核对结果
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>
        /// <returns>账账核对结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        CheckingAccountDataTable GetCheckAccountResult(Context ctx, CheckSchemeFilterInfo checkSchemeFilterInfo);

        /// <summary>
        /// 批量获取账账核对结果，每一个核对方案保存到一个单独的临时表中
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>
        /// <returns>账账核对结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<CheckingAccountDataTable> GetCheckAccountResultBatch(Context ctx, CheckSchemeFilterInfo checkSchemeFilterInfo);

        /// <summary>
        /// 根据 账簿主表内码 获取账户核对方案名称
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="fID">账簿主表内码</param>        
        /// <returns>账户核对方案名称</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetSchemeName(Context ctx, string fID);

        /// <summary>
        /// 根据多个 账簿主表内码 获取账户核对方案名称，第一个方案名称\n第二个方案名称\n......
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="fids">账簿主表内码,集合</param>        
        /// <returns>账户核对方案名称</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSchemeNames(Context ctx, List<string> fids);

        /// <summary>
        /// 根据 单据表内码，账簿主表内码 获取单据凭证信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="bookID">账簿主表内码</param>
        /// <param name="fids">单据表内码,集合</param>        
        /// <returns>单据凭证信息表</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetVoucherBySourceBill(Context ctx, long bookID, List<string> fids);


        #region 账账核对过程的信息

        /// <summary>
        /// 获取账账核对处理进度和描述
        /// </summary>   
        /// <param name="ctx">上下文</param>  
        /// <returns>账账核对处理进度 和 账账核对信息描述</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Tuple<int, string> GetCheckingProgress(Context ctx);

        /// <summary>
        /// 获取账账核对方案列表
        /// </summary>    
        /// <param name="ctx">上下文</param>  
        /// <param name="bookID">账簿</param>
        /// <returns>ID名称表</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSchemeInfo(Context ctx, long bookID);

        #endregion

        /// <summary>
        /// 获取账账核对方案结果
        /// </summary>        
        /// <param name="ctx">上下文</param> 
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>
        /// <param name="billTempTable">单据临时表</param>
        /// <returns>单据凭证ids</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<int> GetVoucherIDFromResult(Context ctx, CheckSchemeFilterInfo checkSchemeFilterInfo, string billTempTable);

        /// <summary>
        /// 获取未核对成功的凭证ids
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>
        /// <returns>未核对成功的凭证ids</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<int> GetUnMatchedVoucherIDs(Context ctx, CheckSchemeFilterInfo checkSchemeFilterInfo);

        /// <summary>
        /// 获取未匹配的 单据和凭证的记录 和 现金流量和科目余额不一致的源单据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>
        /// <param name="billNoTempTable">单据编号去重后的数据</param>
        /// <param name="EntryBillDataTables">单据分录数据【表单】|【临时表】</param>
        /// <returns>1 || 单据和凭证的记录</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Tuple<int, string> GetUnMatchedBillAndBisVchsRecords(Context ctx, CheckSchemeFilterInfo checkSchemeFilterInfo, string billNoTempTable, Dictionary<string, string> EntryBillDataTables);


        /// <summary>
        /// 账账核对检查单据和凭证（有源单 没凭证 现金流量和科目余额不一致）
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>
        /// <param name="tableName">临时表名</param>
        /// <returns>错误信息</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<BussinessNo> CheckBillNoVoucher(Context ctx, CheckSchemeFilterInfo checkSchemeFilterInfo, string tableName);


        /// <summary>
        /// 账账核对检查凭证和科目余额（无源单 现金流量和科目余额不一致）
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>
        /// <param name="tableName">临时表名</param>
        /// <returns>错误信息</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        
        List<BussinessNo> CheckBillVoucherNoAccount(Context ctx, CheckSchemeFilterInfo checkSchemeFilterInfo, string tableName);


        /// <summary>
        /// 账簿内码，审核且未过账的凭证是否存在该试算表中
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>    
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsContainGLVoucher(Context ctx, CheckSchemeFilterInfo checkSchemeFilterInfo);


        /// <summary>
        /// 账簿内码，获取 未审核、过账中的 总账凭证
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="checkSchemeFilterInfo">核对过滤条件</param>      
        /// <returns>凭证号|来源单据</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetGLVoucherSource(Context ctx, CheckSchemeFilterInfo checkSchemeFilterInfo);


        /// <summary>
        /// 根据 账簿主表内码,表名 删除主表名【"_" + bookID】的临时表
        /// </summary>   
        /// <param name="ctx">上下文</param> 
        /// <param name="tableNameList">表名集合</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DropTable(Context ctx, List<string> tableNameList);

        /// <summary>
        /// 根据账簿获取账账核对对应的方案
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="fID">账簿ID</param>        
        /// <returns>方案详细信息</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<SchemeEntryInfo> GetSchemeEntryInfo(Context ctx, int fID);

        /// <summary>
        /// （核对方案配置）检查是否存在错误的系统参数配置
        /// </summary>
        /// <param name="ctx">上下文</param> 
        /// <param name="bookID">账簿Id</param>
        /// <returns>true：设置了错误的系统参数 false：设置正确</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckSystemParam(Context ctx, long bookID);

        /// <summary>
        /// 已删除的科目
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="accountIds">科目</param>
        /// <returns>集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<string> GetDeletedAccountId(Context ctx, string accountIds);

        /// <summary>
        /// 根据类型为科目的ID集合和科目表ID获取子级科目的ID集合
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstAcctIds">科目ID集合</param>
        /// <param name="lAccTblId">科目表内码</param>
        /// <returns>子级科目的ID集合</returns>
        List<long> GetChildAcctByIds(Context ctx, List<Int32> lstAcctIds,long lAccTblId);

        /// <summary>
        /// 根据类型为科目的ID集合获取科目的Number和Id组成的字典
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstAcctIds">科目ID集合</param>        
        /// <returns></returns>
        Dictionary<Int32,String> GetAcctNumberById(Context ctx, List<Int32> lstAcctIds);

       //服务端调用
        /// <summary>
        /// 执行账账核对检查（调用此方法，可以跳过界面）
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="strCheckService">检查是执行的服务类名</param>
        /// <param name="checkParam">核对条件</param>
        /// <returns>返回未成功的账簿ID以及名称</returns>
        Dictionary<string, List<Object>> DoCheckAccountCheck(Context ctx, string strCheckService, CheckAccountCheckParam checkParam);
    }
}
