// Stand-in: the C++ runtime's start-up and unload names that GenericFPA's Module1 uses and that
// only Windows' C runtime loader provides. Nothing here starts that code; these are the plainest
// declarations that let it compile.
namespace CrtImplementationDetails
{
    internal struct LanguageSupport { }
    internal class ThisModule { }
    internal static class Progress
    {
        internal enum State { Uninitialized }
    }
}

internal struct ManagedHandleBlock { }
internal struct PostDllMain { }
internal struct PostRawDllMain { }
internal enum __enative_startup_state { __uninitialized }

internal partial class Module1
{
    internal static int domainCount;
    internal static bool nativeStartedByModule;
    internal static bool perProcessInitialized;
    internal static bool nativeInitialized;
    internal static uint __exit_list_size;
    internal unsafe static delegate*<void>* __onexitbegin_m;
    internal unsafe static delegate*<void>* __onexitend_m;
    internal static uint __native_dllmain_reason;
    internal static uint __native_vcclrit_reason;
    internal static __enative_startup_state __native_startup_state;

    internal static object GetLockObject() => null;
    internal static void SetLockObject(object p) { }
    internal static void DestroyLockObject() { }
    internal static void UninitializeDefaultDomain() { }
    internal static void InitializeDefaultDomainCore() { }
    internal static bool HasPerProcess() => false;
    internal static bool HasNative() => false;
    internal unsafe static void InitializeModuleCore(CrtImplementationDetails.LanguageSupport* p) { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
    internal unsafe static int _atexit_m(delegate*<void> function) => 0;
}
