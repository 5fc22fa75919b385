using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core;
using Kingdee.K3.FIN.GL.Common.Core;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// Filter-side lookups for ledger reports, exposed over WCF. Optional parameters such as level
    /// = 0, number = "" and isFid = false are default values compiled into the calling code.
    /// Changing a default here has no effect on clients that are already compiled until they are
    /// rebuilt.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IGLReportFilterService
    {
        /// <summary>
        /// 获取辅助资料多列账
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<string, string> GetMultiColumn(Context ctx, long acctBookId);
        /// <summary>
        /// 从科目表获取顶级辅助核算多列账
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookId"></param>
        /// <param name="getFirst"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetMultiColumnLedgerOfAcctBook(Context ctx, long acctBookId, bool getFirst = false);

        /// <summary>
        /// 获取科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookId"></param>
        /// <param name="level"></param>
        /// <param name="number"></param>
        /// <param name="isDetail"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetNextLevelAccount(Context ctx, long acctBookId, int level = 0, string number = "", bool isDetail = false);

        /// <summary>
        /// 查找多列账科目币别值等
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookId"></param>
        /// <param name="level"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetAccountCurrency(Context ctx, long acctBookId, int level = 0, string number = "");
	
        /// <summary>
        /// 查找多列账指定辅助核算下某科目币别值等
        /// </summary>
        /// <param name="multiColumnId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetMultiColumnCurrency(Context ctx, long multiColumnId);

        /// <summary>
        /// 查找多列账科目多列账列表等
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="multiColumnId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetMultiColumnLedger(Context ctx, long multiColumnId);

        /// <summary>
        /// Returns an int attribute of the account identified by acctId. It has OperationContract,
        /// so it is exposed over WCF, but it carries no doc comment. Its meaning comes only from
        /// the implementation.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        int GetAccountFDC(Context ctx, long acctId);

        /// <summary>
        /// 将管理组选排除多列账内的辅助核算
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="multiColumnId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<string, string> GetDetailFromMultiColumn(Context ctx, long multiColumnId);

        /// <summary>
        /// This member has no OperationContract, so WCF clients cannot call it even though the
        /// interface is a ServiceContract. It resolves detail rows for one valueSource, limited to
        /// the given account system and book organization.
        /// </summary>
        DynamicObjectCollection QueryDetail(Context ctx, string valueSource, long acctSystemID, long acctBookOrg);

        /// <summary>
        /// 通过科目Id获取辅助核算
        /// 从科目表取明细核算，不包含限制辅助核算权限
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="balance"></param>
        /// <param name="startBalanceId"></param>
        /// <param name="endBalanceId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<string> GetDetailFromAccount(Context ctx, string balance, string startBalanceId = "", string endBalanceId = "");

       /// <summary>
        /// 从科目表取明细核算（不包含限制权限）
       /// </summary>
       /// <param name="ctx"></param>
       /// <param name="balance"></param>
       /// <param name="acctBookId"></param>
       /// <param name="startBalanceNum"></param>
       /// <param name="endBalanceNum"></param>
       /// <param name="startBalanceLevel"></param>
       /// <param name="endBalanceLevel"></param>
       /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<string,string> GetDetailFromAccount(Context ctx, string balance,long acctBookId, string startBalanceNum = "", string endBalanceNum = "", string startBalanceLevel = "", string endBalanceLevel = "", bool isFid = false);
       
        /// <summary>
        /// 根据科目ID获取核算项目--从科目表取依次取明细核算及核算项目1-5
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstAcctIds"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<string, string> GetFlexFromAccount(Context ctx, List<long> lstAcctIds, bool isFid = false);

        /// <summary>
        /// 获取科目的所有核算项目，包含数量项目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstAcctIds"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, string> GetAllFlexFromAccount(Context ctx, List<long> lstAcctIds, bool bIsViewForbid = false);

        /// <summary>
        /// 由科目获取明细核算，限制核算权限
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="balance"></param>
        /// <param name="startBalanceId"></param>
        /// <param name="endBalanceId"></param>
        /// <returns></returns>
         [FaultContract(typeof(ServiceFault))]
         [OperationContract]
         Dictionary<string,string> GetDetailFromAccount(Context ctx, string balance, string startBalanceId = "", string endBalanceId = "", bool isFid = false);
         
        /// <summary>
        /// 通过科目获取明细核算核算组，不包含限制核算权限
        /// </summary>
         /// <param name="ctx"></param>
         /// <param name="balance"></param>
         /// <returns></returns>
        [OperationContract]
         [FaultContract(typeof(ServiceFault))]
        List<string> GetDetailGroup(Context ctx, string balance);

        /// <summary>
         /// 通过科目获取核算项目，从科目表取依次取明细核算及核算项目1-5，Filer用
        /// </summary>
         /// <param name="ctx"></param>
         /// <param name="lstAcctIds"></param>
         /// <returns></returns>
        [OperationContract]
         [FaultContract(typeof(ServiceFault))]
        List<string> GetFlexGroup(Context ctx, List<long> lstAcctIds);
	
        /// <summary>
        /// 获取下拉列表第一个核算项目
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        long GetFirstDetail(Context ctx);

        /// <summary>
        /// 根据核算类型字段名称返回明细核算类型
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="valueSource"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetDetailType(Context ctx, string valueSource,bool isFlexItemId=false);

        /// <summary>
        /// 由fid获取数据源
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="fid"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetFlexItemValueSource(Context ctx,string fid);
        /// <summary>
        /// 由flexItemid或获取数据源
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="flexItemId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetFlexValueSource(Context ctx, string flexItemId);

        /// <summary>
        /// 获取总账中所有凭证的id集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetVoucherId(Context ctx,string tableName);

        /// <summary>
        /// 根据单据类型表单获取单据中指定字段的所有数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="tableName"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFieldData(Context ctx, string tableName, string field = "", string where = "");

        /// <summary>
        /// 带参数执行查询Sql
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="tableName"></param>
        /// <param name="field"></param>
        /// <param name="where"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFieldDataByParam(Context ctx, string tableName, string field = "", string where = "", List<SqlParam> paras = null);

        /// <summary>
        /// Maps each period-range key to a date. The default of 0 for accountBookId and
        /// accountCalenderId lets a caller give either the book or the calendar. Which one wins
        /// when both are given is decided by the implementation.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<AcctCalenderPeriodRange, DateTime> AccountCalenderPeriodRange(Context ctx, long accountBookId = 0, long accountCalenderId = 0);

        /// <summary>
        /// Returns the account level for a voucher. When acctId is left at its default of 0, no
        /// specific account is named and only voucherId selects the data.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        int GetAccountFlevel(Context ctx, long voucherId, long acctId = 0);

        /// <summary>
        /// Loads the stored information for one voucher by its ID and returns it as rows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetVoucherInfor(Context ctx, long voucherId);

        /// <summary>
        /// 核算项目表是否存在该核算项目策略表，用来判断明细表是否有辅1类、辅2类、辅3类 ETC核算项目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="valueSource"></param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool DetailStrategytypeStatus(Context ctx, string valueSource);

        /// <summary>
        /// 获取基础资料核算项目附加的过滤器信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId"></param>
        /// <returns>BaseDataTypeGroupInfo</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        BaseDataTypeGroupInfo GetBaseDataTypeGroupInfo(Context ctx, string formId);

        /// <summary>
        /// Counts the rows that belong to the detail identified by detailId. The ID is passed as a
        /// string, so it must use the same text format as the stored key.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        int GetCurRowDetailCnt(Context ctx, String detailId);

        /// <summary>
        /// Translates a detail ID into its number. Both the input and the result are strings.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        String GetDetailNumFromId(Context ctx, String detailId);

        /// <summary>
        /// Looks up the scheme ID for the filter-scheme form given by filterSchemeFormId. The ID
        /// comes back as a string, not a number.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetSchemeId(Context ctx, string filterSchemeFormId);

        /// <summary>
        /// 根据核算项目ValueSource来取该辅助项目的Id
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strValueSource"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        long GetDetailByValueSource(Context ctx, string strValueSource);
        /// <summary>
        /// 获取会计期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstDateTime"></param>
        /// <param name="lngCalendarId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<DateTime, Tuple<int,int>> GetDctYearPeriod(Context ctx, List<string> lstDateTime, long lngCalendarId);

        /// <summary>
        /// 形成一个辅助资料组+ValueSource 映射关系
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long,List<string>> GetFlexGroupLookupValue(Context ctx, long lId = 0);

        /// <summary>
        /// 根据辅助资组id获取明细核算类型
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lSchemeId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetDetailGroupBySchemeId(Context ctx, long lSchemeId, long level = 1, bool isIncludeForbid = false);

    }
}
