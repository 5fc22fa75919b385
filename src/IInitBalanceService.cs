using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Core.Validation;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Util;
using Kingdee.K3.FIN.Core;
using Kingdee.K3.FIN.GL.Common.BusinessEntity;
using Kingdee.K3.FIN.GL.Common.Core;
using System.Collections.Generic;
using System.ServiceModel;


namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// Remote contract for opening balances. Every operation takes the caller's Context first, and
    /// failures reach the client as the declared ServiceFault rather than as an untyped WCF fault.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IInitBalanceService
    {
        /// <summary>
        /// Reads the opening balance for one book, currency and account at the given year and
        /// period. The isBal flag is passed through as given, so callers must pick the value the
        /// screen expects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult GetInitBalanceData(Context ctx, long AcctBookID, long CurrencyID, long lAcctId, int year, int period, bool isBal);

        /// <summary>
        /// 初始化余额单据类型(期初余额数据保存服务接口)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctParam">界面参数</param>
        /// <param name="dyList">界面数据集合</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult SaveInitBalance(Context ctx, Dictionary<string,object> dctParam, List<DynamicObject> dyList);

        /// <summary>
        /// The parameter dictionary holds only long values, so every entry the check needs must be
        /// an id or a number, never text.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult GetBalanceCheck(Context ctx, Dictionary<string, long> dctParam);

        #region 核算维度初始化余额

        /// <summary>
        /// 初始化单据类型（核算维度）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctParam"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetInitBalanceFlexItem(Context ctx, Dictionary<string, object> dctParam);

        /// <summary>
        /// 保存核算维度单据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctParam"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult SaveInitBalanceFlexItem(Context ctx, Dictionary<string, object> dctParam,
            List<DynamicObject> dyList, Dictionary<string, List<InitBalContractObject>> dctInitBalContractObject);

        /// <summary>
        /// 获取核算维度的基础数据(过滤区域使用)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="detailId">及核算类型</param>
        /// <returns>及核算属性集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFlexItemBaseData(Context ctx, string detailId);

        /// <summary>
        /// 取得核算维度属性信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns>key值核算字段名 value属性Name</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, string> GetFlexPropertyInfo(Context ctx);

        /// <summary>
        /// 获取页面下拉(及核算类型)的值
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dyCol"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFlexItemComboData(Context ctx, DynamicObjectCollection dyCol, long bookId);

        /// <summary>
        /// 取得核算组合个数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dyCol"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetFlexItemComboCount(Context ctx, DynamicObjectCollection dyCol, long bookId);

        /// <summary>
        /// 取得核算组合个数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstDetailGroup"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetFlexItemComboCount(Context ctx, IList<DetailGroup> lstDetailGroup, long bookId);

        /// <summary>
        /// The third overload of this name takes a scheme id instead of a book id. isFromMultiBook
        /// tells the count which kind of id it received, so the flag must match the id passed in.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetFlexItemComboCount(Context ctx, IList<DetailGroup> lstDetailGroup, long SchemeId, bool isFromMultiBook);
        #endregion

        #region 导出模板       

        /// <summary>
        /// 取得导出信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctPara"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        System.Data.DataSet GetFlexItemExportData(Context ctx, Dictionary<string, object> dctPara);

        /// <summary>
        /// 导出期初余额模板
        /// </summary>
        /// <param name="ctx">上下文(当前上下文)</param>
        /// <param name="parameters">账簿内码集合</param>
        /// <returns>导出期初余额数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        System.Data.DataSet ExportInitBalanceTemplate(Context ctx, IEnumerable<InitBalExportParameter> parameters);

        /// <summary>
        /// 验证账簿有效性
        /// </summary>
        /// <param name="ctx">上下文(当前上下文)</param>
        /// <param name="parameters">账簿内码集合</param>
        /// <returns>验证失败的账套编码集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<ValidationErrorInfo> CheckBookValid(Context ctx, IEnumerable<InitBalExportParameter> parameters);

        /// <summary>
        /// 查询账簿信息
        /// </summary>
        /// <param name="ctx">上下文(当前上下文)</param>
        /// <param name="bookIds">账簿内码集合</param>
        /// <returns>账簿信息集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<AcctBookInfo> GetBookInfo(Context ctx, IEnumerable<long> bookIds);
        #endregion

        #region 导入数据

        /// <summary>
        /// 从业务凭证批量导入期初余额
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strMakeBizVchTempTable"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult ImportBizVchInitAmount(Context ctx, string strMakeBizVchTempTable);

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dsList"></param>
        /// <param name="bookNumbers"></param>
        /// <param name="currencyNumbers"></param>
        /// <param name="acctNumbers"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult ImportExcelData(Context ctx, List<System.Data.DataSet> dsList, List<string> bookNumbers, List<string> currencyNumbers, List<string> acctNumbers);

        /// <summary>
        /// 获得模板必录列别名
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookNumber">账簿代码</param>
        /// <returns key="列名"></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, string> GetTemplateMustInputColNames(Context ctx, string acctBookNumber);

        /// <summary>
        /// 导入核算维度期初余额
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dtBal"></param>
        /// <param name="dctPara"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult ImportFlexInitBalance(Context ctx, System.Data.DataTable dtBal, Dictionary<string, object> dctPara);


        #endregion

        /// <summary>
        /// 保存汇率设置页面维护期初汇率
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="BookId">账簿</param>
        /// <param name="CurrencyId"></param>
        /// <param name="dRate"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult SaveIntiBalExchangeRate(Context ctx,long BookId,long CurrencyId, decimal dRate);


        /// <summary>
        /// 查询科目是否有核算项目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctId">科目</param>
        /// <returns>0,没有核算项目 1 有核算项目</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetAcctFlexItem(Context ctx, long acctId);

        /// <summary>
        /// 根据数据来源，取特定的核算项目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="valuSource"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetCustomFlexItem(Context ctx, string valuSource,string[] ids);

        /// <summary>
        /// 获取所有核算项目
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAllFlexItem(Context ctx);

        /// <summary>
        /// 保存前,验证及核算项目数据是否存在
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dyCol"></param>
        /// <param name="iBookId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult CheckInitBalanceFlexItemExistData(Context ctx, DynamicObjectCollection dyCol, long iBookId);

        /// <summary>
        /// 获取数据来源
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<int, string> GetFlexItemPropertyValueSource(Context ctx);

        /// <summary>
        /// 获取期初科目往来余额
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<InitBalContractObject> GetInitBalContractObject(Context ctx,long BookId,long AccountId,int iCurrencyId,long DetailId);

        /// <summary>
        /// 保存期初往来明细币别
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstInitBalContractObject"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult SaveExchangeContractBalanceData(Context ctx,long BookId, long AccountId, int iCurrencyId, long DetailId, List<InitBalContractObject> lstInitBalContractObject);

    }
}
