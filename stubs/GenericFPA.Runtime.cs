// Stand-in: the C++ runtime's start-up and unload names that GenericFPA's Module1 uses and that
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

internal struct e { }
internal struct PostDllMain { }
internal struct PostRawDllMain { }
internal enum __enative_startup_state { __uninitialized }

internal partial class Module1
{
    internal static int cx;
    internal static bool da;
    internal static bool cu;
    internal static bool cw;
    internal static uint df;
    internal unsafe static delegate*<void>* dg;
    internal unsafe static delegate*<void>* dh;
    internal static uint __native_dllmain_reason;
    internal static uint __native_vcclrit_reason;
    internal static __enative_startup_state __native_startup_state;

    internal static object sg() => null;
    internal static void sf(object p) { }
    internal static void sh() { }
    internal static void ru() { }
    internal static void rd() { }
    internal static bool ra() => false;
    internal static bool rb() => false;
    internal unsafe static void rr(b.LanguageSupport* p) { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
    internal unsafe static int _atexit_m(delegate*<void> function) => 0;
}
