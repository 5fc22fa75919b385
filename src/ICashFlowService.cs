using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Kingdee.K3.FIN.GL.Common.Core;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 获取凭证现金流量的业务逻辑
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICashFlowService
    {
        /// <summary>
        /// 取出当前凭证的全部分录，并且返回分录中是现金类科目的行集合
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="voucherId">凭证ID</param>
        /// <returns></returns>
        List<DynamicObject> GetVoucherData(Context ctx, long voucherId);

        /// <summary>
        /// 获取凭证的所有现金流量项目的分录
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="voucherId"></param>
        /// <returns></returns>
        List<DynamicObject> GetVoucherCashFlowData(Context ctx, long voucherId);

        /// <summary>
        /// 判断凭证是否已经分配了现金流量
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="voucherId">凭证内码</param>
        /// <returns></returns>
        bool IsAllocatedCashflow(Context ctx, long voucherId);

        /// <summary>
        /// 检查凭证的现金流量分析是否和现金类科目发生额相等
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="lstVoucherID">凭证ID列表</param>
        /// <param name="lstErrorMsg">不相等的凭证消息</param>
        /// <returns></returns>
        bool CheckVoucherCashFlowEquals(Context ctx, List<long> lstVoucherID, out List<string> lstErrorMsg);

        /// <summary>
        /// 获取往来类科目ID集合
        /// </summary>
        /// <param name="ctx">当前操作上下文</param>
        /// <param name="accountTableId">帐套内码</param>
        /// <returns>往来类科目ID集合</returns>
        List<long> GetLendAccount(Context ctx, long accountTableId);

        /// <summary>
        /// 构建结构包含现金金额等于0的数据行
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        DataTable GetNullSplitTable(Context ctx);

        /// <summary>
        /// 保存拆分的结果
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="dt">需要保存的集合</param>
        /// <param name="clearOtherCF">true:清除已经分配的结果</param>
        /// <returns></returns>
        void Save(Context ctx, DataTable dt, bool clearOtherCF = true);

        /// <summary>
        /// 获取当前凭证记录为其它类型的科目金额记录(这里要排除现金类科目和往来类科目)
        /// </summary>
        /// <param name="voucherid">凭证内码</param>
        /// <returns></returns>
        List<DataRow> GetOthersRows(Context ctx, long voucherid);

        /// <summary>
        /// 删除指定凭证的间接流量分析数据
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="voucherId">凭证ID</param>
        void DeleteCashFlow(Context ctx, long voucherId);

        /// <summary>
        /// 获取拆分后的结果（单笔凭证）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="voucherId">凭证ID</param>
        /// <param name="accountTableId">账簿主表ID</param>
        /// <returns></returns>
        DataTable GetSplitResult(Context ctx, long voucherId, long accountTableId);

        /// <summary>
        /// 获取分录集合拆分后的结果
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="lstEntrys">所有的已经保存的分录集合</param>
        /// <param name="accountTableId">帐套ID</param>
        /// <returns></returns>
        DataTable GetSplitResult(Context ctx, List<DynamicObject> lstEntrys, long accountTableId);

        /// <summary>
        /// 获取所有现金类科目
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">条件参数</param>
        /// <returns></returns>
        DynamicObjectCollection GetCashOrProfitAccount(Context ctx, TAccountFilterParameter param, IndirectItemFilter expandParam);

        /// <summary>
        /// 获取现金类科目的下级科目
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">条件参数</param>
        /// <returns></returns>
        DynamicObjectCollection GetSubCashOrProfitAccount(Context ctx, TAccountFilterParameter param, IndirectItemFilter expandParam);

        /// <summary>
        /// 获取对方科目
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">条件参数</param>
        /// <param name="bIsDetail">是否显示下级</param>
        /// <returns></returns>
        DynamicObjectCollection GetOppositeAccount(Context ctx, IndirectItemFilter expandParam, TAccountFilterParameter param, Boolean bIsDetail);

        /// <summary>
        /// 获取凭证ID
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">条件参数</param>
        /// <returns></returns>
        List<Int64> GetVoucherID(Context ctx, TAccountFilterParameter param, IndirectItemFilter expandParam);

        /// <summary>
        /// 展开所有级次现金流量明细
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="subitemid">现金流量项目</param>
        /// <param name="param">过滤参数</param>
        /// <returns>返回更新条数</returns>
        int UpdateCashFlow(Context ctx, string subitemid, TAccountFilterParameter param, IndirectItemFilter expandParam);

        /// <summary>
        /// 预置现金流量：根据前置辅助账进行预置
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">过滤参数</param>
        /// <param name="dyCol">现金流量项目集合</param>
        /// <param name="type">预置前置辅助账项目类型：1-摘要；2-核算项目</param>
        /// <returns>返回更新条数</returns>
        int PreSetting(Context ctx, TAccountFilterParameter param, List<DynamicObject> dyCol, int type);

        /// <summary>
        /// 获取间接现金流量项目数据
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">过滤条件参数</param>
        /// <param name="expandParam">项目过滤扩展参数</param>
        /// <returns></returns>
        DynamicObjectCollection GetIndirectItem(Context ctx, TAccountFilterParameter param, IndirectItemFilter expandParam);

        /// <summary>
        /// 获取间接现金流量项目数据(根据常用取数条件实时查询)
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">过滤条件参数</param>
        /// <param name="result">常用取数的分级核算项目结果</param>
        /// <param name="expandParam">项目过滤扩展参数</param>
        /// <returns></returns>
        DynamicObjectCollection GetFlexItemAmount(Context ctx, TAccountFilterParameter param, SelectFlexItemResult result, IndirectItemFilter expandParam);

        /// <summary>
        /// 获取当期非业务事项数据
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">过滤条件参数</param>
        /// <returns></returns>
        DynamicObjectCollection GetCurAmount(Context ctx, TAccountFilterParameter param, IndirectItemFilter expandParam);

        /// <summary>
        /// 获取间接现金流量项目非业务事项调整数据
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">过滤条件参数</param>
        /// <returns></returns>
        DynamicObjectCollection ShowIndiretItemAdjust(Context ctx, TAccountFilterParameter param);

        /// <summary>
        /// 保存间接现金流量项目数据
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="items">集合项目</param>
        /// <returns></returns>
        int SaveIndirectItemAdjust(Context ctx, DynamicObjectCollection items);

        /// <summary>
        /// 损益科目更新现金流量
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">过滤参数</param>
        void UpdatePLCashFlow(Context ctx, TAccountFilterParameter param);

        /// <summary>
        /// 获取现金流量项目及对应的科目余额方向
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">过滤条件参数</param>
        /// <returns></returns>
        List<DynamicObjectCollection> GetSubItemAfterAccount(Context ctx, TAccountFilterParameter param, IndirectItemFilter expandParam, Boolean bIsAll = false);

        /// <summary>
        /// 获取现金流量项目及对应对方科目的余额方向
        /// </summary>
        /// <param name="ctx">操作上下文</param>
        /// <param name="param">过滤条件参数</param>
        /// <returns>item返回现金流量项目，afteritem为对应对方科目余额方向多会计科目以|分隔</returns>
        List<DynamicObjectCollection> GetSubItemAfterOppAccount(Context ctx, TAccountFilterParameter param, IndirectItemFilter expandParam, Boolean bIsDetail = false);

        /// <summary>
        /// 获取现金科目及对应现金科目类型
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lCashFlowTblId"></param>
        /// <returns></returns>
        Dictionary<long, int> GetCashFlowItemAndType(Context ctx, long lCashFlowTblId);

        /// <summary>
        /// 获取科目ID集合及对应的现金流量类型
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lAccountBookId">账簿ID</param>
        /// <returns></returns>
        Dictionary<long, int> GetCashFlowItemAndTypeByBookId(Context ctx, long lAccountBookId);

        /// <summary>
        /// 获取已过账或已审核不可修改的现金流量分析凭证ids
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="filter">账簿过滤条件</param>
        /// <returns></returns>
        List<long> UnableEditCashFlowIfPostedOrAduit(Context ctx, TAccountFilterParameter filter);

    }
}
