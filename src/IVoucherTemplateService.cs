using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Util;
using Kingdee.K3.FIN.Core;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证模板服务接口
    /// </summary>
    [HotUpdate]
    public interface IVoucherTemplateService
    {
        /// <summary>
        /// 重置凭证模板内容，可以重置多张模板
        /// </summary>
        /// <param name="tmplIDLst">模板ID集合</param>
        /// <returns></returns>
        OperateResultCollection ResetBackData(Context ctx, List<string> tmplIDLst);
        /// <summary>
        /// Synchronizes several voucher templates in one call and returns one result collection for
        /// the whole batch. This interface has no ServiceContract or OperationContract attributes,
        /// so it is reached in-process rather than over WCF.
        /// </summary>
        OperateResultCollection SyncVchTemplateMulti(Context ctx, List<string> lstVchTemplateId);
        /// <summary>
        /// Checks whether any of the books in books is already used by another template for the
        /// same source bill, account table and accounting organization. tmplID identifies the
        /// template being checked, so it can leave itself out of the comparison.
        /// </summary>
        IOperationResult CheckTmplBookRepeat(Context ctx, string tmplID, string sourceBill, string acctTableID, string acctOrgID, List<long> books);

        /// <summary>
        /// Copies the filter-condition rows of template oldID onto template newID. The oldID and
        /// newID values are the same ones passed to CopyTemplateAccountRow and
        /// CopyTmplAcctEntryFilterRow.
        /// </summary>
        IOperationResult CopyTemplateFilterRow(Context ctx, string oldID, string newID);

        /// <summary>
        /// 复制凭证模板中科目凭证过滤条件内账簿过滤条件
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="oldID">复制的凭证模板ID</param>
        /// <param name="newID">生成的凭证模板ID</param>
        /// <returns></returns>
        IOperationResult CopyTemplateAccountRow(Context ctx, string oldID, string newID);

        /// <summary>
        /// Copies the voucher group setting from the template object dyVchTpl.
        /// </summary>
        IOperationResult CopyVchGroup(Context ctx, DynamicObject dyVchTpl);

        /// <summary>
        /// Creates an account mapping from a copy of the current row under account table
        /// acctTableId. lastRowIndex is the index of the last existing row, which the new mapping
        /// builds on.
        /// </summary>
        IOperationResult CreateNewAcctMap(Context ctx, DynamicObject currRowDataCopy, int lastRowIndex, long acctTableId);

        /// <summary>
        /// 复制凭证模板凭证行科目分录过滤条件内账簿过滤条件
        /// </summary>
        /// <param name="context"></param>
        /// <param name="oldID">复制的凭证模板ID</param>
        /// <param name="newID">生成的凭证模板ID</param>
        /// <returns></returns>
        IOperationResult CopyTmplAcctEntryFilterRow(Context context, string oldID, string newID);

        /// <summary>
        /// 禁用凭证模板号集合
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="templateIDs">凭证模板ID集合</param>
        /// <returns>操作结果</returns>
        OperateResultCollection UpdateTemplateForbid(Context ctx, List<string> templateIDs);

        /// <summary>
        /// 根据单据编码及财务核算体系获取凭证模板是否存在(通用模板判断)
        /// </summary>
        /// <param name="sourceBillKey">单据编码</param>
        /// <param name="acctTableID">科目表ID</param>
        /// <param name="acctOrgID">财务组织ID</param>
        /// <param name="isForbidOk">是否判断默认模板</param>
        /// <returns>存在返回True,不存在返回False</returns>
        bool IsExistGeneralTemplate(Context ctx, string sourceBillKey, string acctTableID, string acctOrgID, bool isForbidOk);
               
        /// <summary>
        /// 根据科目表获取单据对应的通用模板
        /// </summary>
        /// <param name="acctTableID">科目表</param>
        /// <returns></returns>
        List<string> GetGeneralTemplateBillKey(Context ctx, string acctTableID);

        /// <summary>
        /// 根据科目表获取单据+核算体系对应的专用模板
        /// </summary>
        /// <param name="acctTableID">科目表</param>
        /// <returns></returns>
        List<TemplateBillKey> GetSpecificTemplateBillKey(Context ctx, string acctTableID);

        /// <summary>
        /// 批量获取凭证模板信息
        /// </summary>
        /// <param name="billFormKeyLst">单据标识</param>
        /// <param name="acctTableID">科目表ID</param>
        /// <returns></returns>
        DynamicObjectCollection GetVchTemplateGroupInfor(Context ctx, List<string> billFormKeyLst, string acctTableID);

        /// <summary>
        /// 批量获取凭证模板信息
        /// </summary>
        /// <param name="billFormKey">单据标识</param>
        /// <param name="acctTableID">科目表ID</param>
        /// <param name="bookID">账簿ID</param>
        /// <returns></returns>
        List<DynamicObject> GetVchTemplateInfor(Context ctx, string billFormKey, string acctTableID, string bookID);

        /// <summary>
        /// Updates the explanation text of template entries. expanation and fEntryID are read as
        /// parallel lists, so the first text goes to the first entry ID; both lists must have the
        /// same length and order.
        /// </summary>
        void UpdateVchTemplateExpanation(Context ctx, List<string> expanation, List<string> fEntryID);

        /// <summary>
        /// 获取某一凭证模板下的凭证分录行科目专项列表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strTemplateId"></param>
        /// <returns></returns>
        Dictionary<string, List<long>> GetTemplateAllAcctInfo(Context ctx, string strTemplateId);

        /// <summary>
        /// Returns entry account information like GetTemplateAllAcctInfo, but looked up by
        /// account-map bill numbers rather than by a single template ID.
        /// </summary>
        Dictionary<string, List<long>> GetTemplateEntryAcctInfoByFacctMapBillNo(Context ctx,List<string> lstFacctMapBillNo);

        /// <summary>
        /// Deletes leftover account information. It takes no filter, so a call covers all data
        /// reachable through ctx.
        /// </summary>
        void DelUselessAcctInfo(Context ctx);
    }
}
