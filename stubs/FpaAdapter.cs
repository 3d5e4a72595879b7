using System;

// Stand-in for the FPA adapter device, which is hardware and is not rebuilt here. An adapter is
// attached at each slot below the number in the setting FPA_ADAPTERS (none when it is unset);
// opening or closing answers 1 for an attached adapter and 0 for a slot with none.
internal static class FpaAdapter
{
    internal static int Open(int slot)
    {
        return Attached(slot) ? 1 : 0;
    }

    internal static int Close(int slot)
    {
        return Attached(slot) ? 1 : 0;
    }

    private static bool Attached(int slot)
    {
        return int.TryParse(Environment.GetEnvironmentVariable("FPA_ADAPTERS"), out int count) && slot < count;
    }
}
