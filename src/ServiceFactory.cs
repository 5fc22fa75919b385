/*
 * Resolves service contracts to implementations at run time. On first use, GetService registers
 * the whole contract-to-implementation table, then asks a shared ServicesContainer for the
 * instance matching the contract's assembly-qualified name and the context's server URL.
 * Registration runs once under a lock and maps each contract to an implementation named as
 * "namespace.type,assembly". The typed getters at the end are shortcuts over GetService, and
 * CloseService disposes any returned instance that implements IDisposable. No setup call is needed
 * before the first GetService, because it triggers registration itself.
 */
using System;
using Kingdee.BOS;

namespace Kingdee.K3.FIN.GL.Contracts
{
    /// <summary>
    /// Every member is static, so the class holds no per-instance state.
    /// </summary>
    public class ServiceFactory
    {
        /// <summary>
        /// Assigned only by RegisterService, so it stays null until registration first runs.
        /// </summary>
        public static ServicesContainer _mapServer;

        /// <summary>
        /// Guards one-time registration. GetService reads it outside the lock, and RegisterService
        /// reads it again inside the lock.
        /// </summary>
        private static bool noRegistered = true;

        /// <summary>
        /// A private lock object, so outside code cannot take the same lock.
        /// </summary>
        private static readonly object registerLock = new object();

        /// <summary>
        /// Turns a null result into a KDException, so callers get either an instance or an
        /// exception, never null.
        /// </summary>
        public static T GetService<T>(Context ctx)
        {
            // Fast path: once registration is done, this check skips the lock on every later call.
            if (noRegistered)
            {
                RegisterService();
            }
            // The key is T's assembly-qualified name (full type name plus assembly, version,
            // culture and public key token), together with ctx.ServerUrl. A null ctx throws when
            // ServerUrl is read.
            var instance = _mapServer.GetService<T>(typeof(T).AssemblyQualifiedName, ctx.ServerUrl);

            // Because of this check, a missing implementation fails when the service is resolved,
            // not at the first call made on it.
            if (instance == null)
            {
                throw new Kingdee.BOS.KDException("???", "instance == null");
            }
            return instance;
        }

        /// <summary>
        /// Accepts any object. For null, or for a service that does not implement IDisposable, the
        /// as-cast yields null and nothing happens.
        /// </summary>
        public static void CloseService(object service)
        {
            IDisposable disposable = service as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        /// <summary>
        /// Public and callable directly. After a successful run it does nothing, because the flag
        /// is checked again under the lock.
        /// </summary>
        public static void RegisterService()
        {
            lock (registerLock)
            {
                // Second check: a thread that waited on the lock while another thread registered
                // finds the flag false and leaves the existing container alone.
                if (noRegistered)
                {
                    // A new container is created on every attempt, so a retry after a failed run
                    // starts from an empty table.
                    _mapServer = new ServicesContainer();

                    // Each entry pairs a contract with an implementation given only as a string;
                    // for example, OptionService in the Kingdee.K3.FIN.GL.App.Core assembly.
                    // Renaming the class or the assembly is therefore not caught by the compiler.
                    _mapServer.Add(typeof(IOptionService),
                        "Kingdee.K3.FIN.GL.App.Core.OptionService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IVchGroupNoService),
                        "Kingdee.K3.FIN.GL.App.Core.VchGroupNoService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IVoucherPostService),
                        "Kingdee.K3.FIN.GL.App.Core.VoucherPostService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IAcctBookCalendarService),
                        "Kingdee.K3.FIN.GL.App.Core.AcctBookCalendarService,Kingdee.K3.FIN.GL.App.Core");

                    // This contract comes from the Kingdee.K3.FIN.Contracts namespace rather than
                    // the GL one, yet it goes into the same table.
                    _mapServer.Add(typeof(Kingdee.K3.FIN.Contracts.IEndOrAntiInitService),
                        "Kingdee.K3.FIN.GL.App.Core.EndOrAntiInitService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IInitBalanceService),
                        "Kingdee.K3.FIN.GL.App.Core.InitBalanceService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IClosingAccountService),
                        "Kingdee.K3.FIN.GL.App.Core.ClosingAccountService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IAntiClosingAccountService),
                        "Kingdee.K3.FIN.GL.App.Core.AntiClosingAccountService,Kingdee.K3.FIN.GL.App.Core");

					_mapServer.Add(typeof(IAccountBalanceService),
                        "Kingdee.K3.FIN.GL.App.Core.AccountBalanceService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IVoucherInvalidService),
                        "Kingdee.K3.FIN.GL.App.Core.VoucherInvalidService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(ICashierRecheckService),
                        "Kingdee.K3.FIN.GL.App.Core.CashierRecheckService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IVoucherListService),
                        "Kingdee.K3.FIN.GL.App.Core.VoucherListService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IVoucherCheckService),
                        "Kingdee.K3.FIN.GL.App.Core.VoucherCheckService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(ITransferPLService),
                        "Kingdee.K3.FIN.GL.App.Core.TransferPLService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IAllocateExchangeService),
                        "Kingdee.K3.FIN.GL.App.Core.AllocateExchangeService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IGLReportFilterService),
                        "Kingdee.K3.FIN.GL.App.Core.GLReportFilterService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IGLReportService),
                        "Kingdee.K3.FIN.GL.App.Core.Report.GLReportService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(ISummaryPrintService),
                        "Kingdee.K3.FIN.GL.App.Core.SummaryPrintService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IContrastReportService),
                        "Kingdee.K3.FIN.GL.App.Core.Report.ContrastReportService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IInitAccountService),
                        "Kingdee.K3.FIN.GL.App.Core.InitAccountService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IVoucherProduceSearchService),
                        "Kingdee.K3.FIN.GL.App.Core.Report.VoucherProduceSearchService,Kingdee.K3.FIN.GL.App.Core");

                    // From here through the cash flow report entry, the contract is passed as its
                    // assembly-qualified name string rather than as a Type. GetService looks
                    // services up by that same string form.
                    _mapServer.Add(typeof(IVoucherTemplateService).AssemblyQualifiedName,
                        "Kingdee.K3.FIN.GL.App.Core.VoucherTemplateService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IVoucherCashFlowService).AssemblyQualifiedName,
                        "Kingdee.K3.FIN.GL.App.Core.VoucherCashFlowService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IVoucherDepositService).AssemblyQualifiedName,
                        "Kingdee.K3.FIN.GL.App.Core.VoucherDepositService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IIinitCashflowService).AssemblyQualifiedName,
                        "Kingdee.K3.FIN.GL.App.Core.InitCashflowService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(ICashflowReportService).AssemblyQualifiedName,
                        "Kingdee.K3.FIN.GL.App.Core.CashflowReportService,Kingdee.K3.FIN.GL.App.Core");
                    // Back to passing the Type itself, as the entries before the voucher template
                    // one do.
                    _mapServer.Add(typeof(ITAccountSplitService),
                        "Kingdee.K3.FIN.GL.App.Core.TAccountSplitService,Kingdee.K3.FIN.GL.App.Core");

                    _mapServer.Add(typeof(IGLCommonService),
                        "Kingdee.K3.FIN.GL.App.Core.GLCommonService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(ICashFlowItemPreSetService),
                        "Kingdee.K3.FIN.GL.App.Core.CashFlowItemPreSetService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IAutoTransferService),
                        "Kingdee.K3.FIN.GL.App.Core.AutoTransferService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(ICashFlowService),
                        "Kingdee.K3.FIN.GL.App.Core.CashFlowService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IChangeOrgService),
                        "Kingdee.K3.FIN.GL.App.Core.ChangeOrg.ChangeOrgService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IVoucherModelService),
                        "Kingdee.K3.FIN.GL.App.Core.VoucherModel.VoucherModelService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IVoucherArrangeService),
                        "Kingdee.K3.FIN.GL.App.Core.VoucherArrangeService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IMultiAccountBook),
                        "Kingdee.K3.FIN.GL.App.Core.MultiAccountBook.MultiAccountBookService,Kingdee.K3.FIN.GL.App.Core");
                    // The only entry whose implementation lives in the
                    // Kingdee.K3.FIN.GL.App.Report assembly; every other entry names App.Core.
                    _mapServer.Add(typeof(IMulBookFlexItemsBalanceService),
                        "Kingdee.K3.FIN.GL.App.Report.MulBookFlexItemsBalanceService,Kingdee.K3.FIN.GL.App.Report");
                    _mapServer.Add(typeof(IMulAcctBookFlexSummary),
                        "Kingdee.K3.FIN.GL.App.Core.MultiAccountBook.MultiAccountBookFlexSummaryService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(ICheckAccountService),
                        "Kingdee.K3.FIN.GL.App.Core.CheckAccount.CheckAccountService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(ICustomCheckAccountService),
                        "Kingdee.K3.FIN.GL.App.Core.CustomCheckAccount.CustomCheckAccountService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(ICustomCheckSchemeService),
                        "Kingdee.K3.FIN.GL.App.Core.CustomCheckAccount.CustomCheckSchemeService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IVoucherDespositRecordService),
                        "Kingdee.K3.FIN.GL.App.Core.Voucher.VoucherDepositRecordService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IGLFlexService),
                        "Kingdee.K3.FIN.GL.App.Core.GLFlexService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IMultFlexAccountDetail),
                        "Kingdee.K3.FIN.GL.App.Core.MultiAccountBook.MultFlexAccountBookDetail,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IVoucherAmortProvisionService),
                        "Kingdee.K3.FIN.GL.App.Core.VoucherAmortProvisionService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IAccountBudgetService),
                        "Kingdee.K3.FIN.GL.App.Core.AccountBudgetService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IAccountDistributeService),
                        "Kingdee.K3.FIN.GL.App.Core.AccountDistributeService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(ICashFlowCheckService),
                        "Kingdee.K3.FIN.GL.App.Core.CashFlowCheckService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IGBEDIService),
                        "Kingdee.K3.FIN.GL.App.Core.GBEDI.GBEDIService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IExchangeSchemeExecuteService),
                        "Kingdee.K3.FIN.GL.App.Core.SchemeManager.ExchangeSchemeExecuteService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IPLSchemeExecuteService),
                        "Kingdee.K3.FIN.GL.App.Core.SchemeManager.PLSchemeExecuteService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IDepositSchemeExecuteService),
                        "Kingdee.K3.FIN.GL.App.Core.SchemeManager.DepositSchemeExecuteService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IImportCashFlow),
                        "Kingdee.K3.FIN.GL.App.Core.ImportCashFlow,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(ISaveExChangeCFService),
                        "Kingdee.K3.FIN.GL.App.Core.SaveExChangeCFService,Kingdee.K3.FIN.GL.App.Core");
                    _mapServer.Add(typeof(IFlexDetailService),
                        "Kingdee.K3.FIN.GL.App.Core.FlexDetailReportService,Kingdee.K3.FIN.GL.App.Core");
                    // Set only after the last Add, so an exception partway through leaves the flag
                    // true, and the next GetService runs registration again.
                    noRegistered = false;
                }
            }
        }

        /// <summary>
        /// Typed shortcuts over GetService&lt;T&gt;. Each triggers registration on first call and
        /// throws KDException on a null instance. Contracts without a shortcut here are reached
        /// through GetService&lt;T&gt; directly.
        /// </summary>
        public static IVoucherCashFlowService GetVoucherCashFlowService(Context ctx)
        {
            return GetService<IVoucherCashFlowService>(ctx);
        }
        public static IOptionService GetOptionService(Context ctx)
        {
            return GetService<IOptionService>(ctx);
        }

        public static IAcctBookCalendarService GetAcctBookCalendarService(Context ctx)
        {
            return GetService<IAcctBookCalendarService>(ctx);
        }

        public static IAccountBalanceService GetAccountBalanceService(Context ctx)
        {
            return GetService<IAccountBalanceService>(ctx);
        }

        public static IGLReportFilterService GetGLReportFilterService(Context ctx)
        {
            return GetService<IGLReportFilterService>(ctx);
        }

        /// <summary>
        /// Resolves IMulAcctBookFlexSummary, which is registered with
        /// MultiAccountBookFlexSummaryService as its implementation.
        /// </summary>
        public static IMulAcctBookFlexSummary GetMulAcctBookFlexSummaryFilterService(Context ctx)
        {
            return GetService<IMulAcctBookFlexSummary>(ctx);
        }

        public static IGLReportService GetGLReportService(Context ctx)
        {
            return GetService<IGLReportService>(ctx);
        }

        public static ISummaryPrintService GetSummaryPrintService(Context ctx)
        {
            return GetService<ISummaryPrintService>(ctx);
        }

        public static IContrastReportService GetContrastReportService(Context ctx)
        {
            return GetService<IContrastReportService>(ctx);
        }
    }
}
