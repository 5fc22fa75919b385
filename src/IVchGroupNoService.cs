using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// 凭证组服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IVchGroupNoService
    {
        /// <summary>
        /// 自动编凭证组号，返回该挂起号ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookID"></param>
        /// <param name="vchGroupID"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <param name="IsMaxNo">是否强制编挂起号（中断连续性）；True-强制编挂起号（中断连续性），否则-不强制编挂起号（保持连续性）</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long AutoBuildVchGroupNo(Context ctx, long bookID, long vchGroupID, int year, int period, bool IsMaxNo = false);

        /// <summary>
        ///  获取某一会计期间凭证组挂起号集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookID">账簿ID</param>
        /// <param name="vchGroupID">凭证组ID</param>
        /// <param name="year">会计年</param>
        /// <param name="period">会计期间</param>
        /// <param name="iAutoSetFlag">自动维护挂起标志</param>
        /// <param name="iMaxCount">批量编码时最大个数</param>
        /// <param name="isMaxNo">强制编挂起号（中断连续性）：True-强制编挂起号（中断连续性），否则-不强制编挂起号（保持连续性）</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<int> GetVchGroupSuspendNo(Context ctx, long bookID, long vchGroupID, int year, int period, int iAutoSetFlag = 0, int iMaxCount = 10,bool isMaxNo = false);

     
        /// <summary>
        /// 检查从指定的挂起号开始的若干个凭证是否存在
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookID"></param>
        /// <param name="vchGroupID"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        bool CheckIsExistsSuspendNo(Context ctx, long bookID, long vchGroupID, int year, int period);

        /// <summary>
        /// 获取中断的凭证组号凭证信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="dctPar">1-年，2-间，3-账簿Next任意类型，4-凭证组，5-中断类型</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult GetBrokenVchGroupNo(Context ctx, Dictionary<string, object> dctPar);
        /// <summary>
        /// 检查凭证号是否中断
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookID"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetBrokenVchGroupNo(Context ctx, string tableName = "T_GL_VOUCHER", long bookID = 0, int year = 0, int period = 0, string[] VoucherIds = null);

        /// <summary>
        /// Returns the IDs of vouchers whose group numbers are not broken; it takes the same kind
        /// of parameter dictionary as GetBrokenVchGroupNo. It has no OperationContract attribute,
        /// so WCF does not expose it, and it can only be called in-process.
        /// </summary>
        long[] GetNoBokenGroupNoVoucherID(Context ctx, Dictionary<string, object> dctPar);

        /// <summary>
        /// Tells callers whether the group-number break check is needed for a book. A bookID of 0,
        /// the default, is passed through as it stands; this contract does not say how the service
        /// treats it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsNeedBrokenCheek(Context ctx, long bookID = 0);
    }
}
