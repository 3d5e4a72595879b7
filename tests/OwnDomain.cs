using System;

// ExitApp and AppExitInstance end the parts' instance for good, so their tests run in an
// AppDomain of their own; the callback leaves its results under the key "results".
internal static class OwnDomain
{
    internal static int[] Run(CrossAppDomainDelegate callback)
    {
        AppDomain domain = AppDomain.CreateDomain("exit", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
        try
        {
            domain.DoCallBack(callback);
            return (int[])domain.GetData("results");
        }
        finally
        {
            AppDomain.Unload(domain);
        }
    }
}
