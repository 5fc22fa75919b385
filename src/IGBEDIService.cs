/*
 * Defines the service contract that returns spreadsheet template addresses as strings for loan
 * slips, general ledger vouchers and fixed-asset source documents, and checks accounts. Every call
 * takes a Context and a GBEDIParamInfo.
 */
using System;
using Kingdee.BOS;
using System.ServiceModel;
using Kingdee.K3.FIN.GL.Common.BusinessEntity;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.DynamicForm;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// All four operations carry OperationContract and FaultContract(ServiceFault). Only
    /// CheckAcctNum returns an IOperationResult; the other three return a plain address string.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IGBEDIService
    {
        /// <summary>
        /// 获取原始借款单电子表格模板地址
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        String GetPFXmlUrl(Context ctx, GBEDIParamInfo param);

        /// <summary>
        /// 获取总账凭证电子表格模板地址
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        String GetGLXmlUrl(Context ctx, GBEDIParamInfo param);

        /// <summary>
        /// 获取固定资产原始单据电子表格模板地址
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        String GetFAXmlUrl(Context ctx, GBEDIParamInfo param);

        /// <summary>
        /// 检查科目
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult CheckAcctNum(Context ctx, GBEDIParamInfo param);
    }
}
