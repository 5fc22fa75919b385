/*
 * Declares the remote contract behind the account initialization template. It offers lookups for
 * accounts, their flex items, books, currencies and unit data, then two import paths and a pair of
 * network-control calls. Both import methods take a book ID and currency ID and return an
 * OperateResultCollection. The insert and delete network-control calls share the FPKID parameter.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Core.InputOutput;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.ComponentModel;
using System.ServiceModel;
using System.Data;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// Description supplies the service's display text through System.ComponentModel.
    /// ServiceContract, together with each member's OperationContract, exposes the methods
    /// remotely.
    /// </summary>
    [Description("科目初始化模板服务调用")]
    [RpcServiceError]
    [ServiceContract]
    public interface IInitAccountService
    {
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetFlexLst(Context ctx, long AccountID);//查询科目表A/科目B对应核算项目列表

        /// <summary>
        /// IsData defaults to false, so omitting it equals passing false; the contract does not fix
        /// what true changes.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetAccountLst(Context ctx, long BookAccTblID, long CurrencyID, long BookID, bool IsData = false);//查询该科目表科目列表

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetDataAllAcctFlex(Context ctx, long BookID, long CurrencyID);//查询所有要初始化的数据

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetBookLstInfo(Context ctx, long BookID);//获取账类账簿明细

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetCurrencyInfo(Context ctx, long CurrencyID);//获取币别详情

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetUnitConvertInfor(Context ctx);//获取辅助资料数量单位详情

        /// <summary>
        /// Takes the platform's InputOutputParameter, whereas ImportDataByOne takes preloaded unit
        /// data and a DataTable instead.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        OperateResultCollection ImportData(Context ctx, InputOutputParameter parameter, long BookID, long CurrencyID);//导入数据

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperateResultCollection ImportDataByOne(Context ctx, DynamicObjectCollection dyUnitInfor, DataTable dt, long BookID, long CurrencyID);//导入数据用的一种方法


        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void AcctDeleteNetControl(Context ctx, string FPKID);//删除网络控制


        /// <summary>
        /// Takes the book ID as a string, unlike the long book IDs of every other member here,
        /// along with the book name and an FPKID.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string AcctInsertNetControl(Context ctx, string BookID, string BookName, string FPKID);//导入加网络控制
    }
}
