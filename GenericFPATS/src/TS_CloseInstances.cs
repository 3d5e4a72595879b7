extern alias GenericFPA;

internal partial class Module1
{
    /// <summary>
    /// Closes every open slot of GenericFPA; 1 when at least one close succeeded.
    /// </summary>
    internal static int TS_CloseInstances()
    {
        return GenericFPA::Module1.F_CloseInstances();
    }
}
