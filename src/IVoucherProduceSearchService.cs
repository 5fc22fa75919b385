using Kingdee.BOS.Rpc;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Orm;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.K3.FIN.Core;
using Kingdee.BOS.Core;
using Kingdee.BOS.Util;
using Kingdee.K3.BD.Common.BusinessEntity;
using Kingdee.K3.FIN.GL.Common.BusinessEntity;
using System.ServiceModel;
using System.Data;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证分类报表接口
    /// </summary>
    public interface IVoucherProduceSearchService
    {
        #region 分类统计表
        /// <summary>
        /// 凭证分类报表分析
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="acctBookId">账簿ID</param>
        /// <param name="yearAndPeriod">会计年期</param>
        /// <param name="dyEntity">分类对象类型</param>
        /// <param name="approveBill">是否审核单据参与统计</param>
        /// <param name="unCreateVhcBill">是否允许生成凭证单据参与统计</param>
        /// <returns>统计结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DataSet VoucherProduceSearchExecute(Context ctx, long acctBookId, long yearAndPeriod, string iniPeriod, DynamicObject dyAcctBook, DynamicObjectCollection dyEntity, bool approveBill, bool unCreateVhcBill, string filter = "", string orderby = "");

        #endregion 分类统计表
    }

}
