using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.Report;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 现金流量表服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICashflowReportService
    {
        /// <summary>
        /// 获得间接流量表的数据集
        /// 返回服务端的二进制序列化结果，如果为空或长度为0的话则表示无记录或执行错误
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="filter">过滤器</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        String GetCashflowReportData(Context ctx, IRptParams filter);

        /// <summary>
        /// 获取现金流量表公式模式数据集
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetCashflowFormulaData(Context ctx, Dictionary<string, object> dctFilter);
    }
}
