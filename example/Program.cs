using System;
using Kingdee.BOS;
using Kingdee.K3.FIN.GL.Contracts;

// Resolves two contracts for a session's server URL (localhost unless an argument names another),
// calls each, asks for a contract that is not registered, and closes what it resolved.
Context ctx = new Context { ServerUrl = args.Length > 0 ? args[0] : "http://localhost:8080/" };

// IOptionService is registered by Type, IVoucherCashFlowService by its assembly-qualified name.
IOptionService optionService = ServiceFactory.GetOptionService(ctx);
IVoucherCashFlowService cashFlowService = ServiceFactory.GetVoucherCashFlowService(ctx);

try
{
    Console.WriteLine("GetOption returned: " + optionService.GetOption(ctx, "GL_StartPeriod"));
}
catch (KDException ex)
{
    Console.WriteLine("GetOption: " + ex.Message);
}

try
{
    Console.WriteLine("LoadCashFlow returned: " + cashFlowService.LoadCashFlow(ctx, 1001));
}
catch (KDException ex)
{
    Console.WriteLine("LoadCashFlow: " + ex.Message);
}

try
{
    ServiceFactory.GetService<IDisposable>(ctx);
}
catch (KDException ex)
{
    Console.WriteLine("Unregistered contract: " + ex.GetType().Name + ": " + ex.Message);
}

ServiceFactory.CloseService(optionService);
ServiceFactory.CloseService(cashFlowService);
Console.WriteLine("Services closed.");
