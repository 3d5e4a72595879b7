// Stand-in: the C++ runtime's start-up and unload names that GenericFPATS's Module1 uses and that
// only Windows' C runtime loader provides. Nothing here starts that code; these are the plainest
// declarations that let it compile.
namespace b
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
    internal static int da;
    internal static bool cx;
    internal static bool cz;
    internal static bool de;
    internal static uint di;
    internal unsafe static delegate*<void>* dj;
    internal unsafe static delegate*<void>* dk;
    internal static uint __native_dllmain_reason;
    internal static uint __native_vcclrit_reason;
    internal static __enative_startup_state __native_startup_state;

    internal static object pc() => null;
    internal static void pb(object p) { }
    internal static void pd() { }
    internal static void oo() { }
    internal static void nw() { }
    internal static bool nt() => false;
    internal static bool nu() => false;
    internal unsafe static void ok(b.LanguageSupport* p) { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
    internal unsafe static int _atexit_m(delegate*<void> function) => 0;
}
