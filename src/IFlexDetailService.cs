using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.K3.FIN.GL.Common.BusinessEntity;
using Kingdee.K3.FIN.GL.Common.Core;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 核算项目明细表服务接口
    /// </summary>
    public interface IFlexDetailService
    {
        /// <summary>
        /// 获取SQL Server表类型的最大列数
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="iDefault">如果未取到则使用默认值</param>
        /// <returns></returns>
        int GetMaxFlexGroupCount(Context ctx, int iDefault);

        /// <summary>
        /// 概算最终统计出的核算维度组合的数量
        /// </summary>
        /// <param name="ctx">当前上下文</param>
        /// <param name="lstDetailGroup">核算维度集合</param>
        /// <param name="filterObject">过滤查询条件</param>
        /// <param name="dyAcctBook">账簿对象</param>
        /// <returns>根据核算维度最终统计出的核算维度组合的数量</returns>
        long GetFlexGroupRealCount(Context ctx, List<DetailGroup> lstDetailGroup, FlexDetailFilterObject filterObject, DynamicObject dyAcctBook);

        /// <summary>
        /// 构造flex类型的临时表对象集合
        /// </summary>
        /// <param name="lstDetailGroup">要查询的核算维度集合</param>
        /// <param name="filterObject">查询过滤条件</param>
        /// <returns></returns>
        List<FlexItemTableObject> BuildFlexItemTableObject(List<DetailGroup> lstDetailGroup, FlexDetailFilterObject filterObject);

        /// <summary>
        /// 获取核算项目明细账的临时表
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstFlexItemTableObject">flex类型的临时表对象集合</param>
        /// <param name="filterObject">过滤条件</param>
        /// <param name="lstAcctIds">科目内码</param>
        /// <param name="intAcctSystemId">科目体系内码</param>
        /// <param name="intAccountOrgId">账簿内码</param>
        /// <param name="bIsCheckCount">是否需要检查校验记录数</param>
        /// <param name="blIsGroup">是否是借贷分栏</param>
        /// <returns>返回临时表表名</returns>
        string GetFlexTempTable(Context ctx, List<FlexItemTableObject> lstFlexItemTableObject, FlexDetailFilterObject filterObject,
            List<long> lstAcctIds, int intAcctSystemId, int intAccountOrgId, bool bIsCheckCount, out bool blIsGroup);
    }
}
