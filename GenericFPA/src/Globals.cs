internal partial class Module1
{
    /// <summary>
    /// Seconds that an open or close waits for a slot's worker.
    /// </summary>
    internal static int global_timeoutShort = 3;

    internal static int global_timeoutLong = 1;

    internal static int global_debug_mode;
}
