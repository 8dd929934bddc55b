namespace Activation
{
    /// <summary>
    /// Stand-in for the program's table of int constants, which is hidden and not in this source:
    /// every id reads as 0.
    /// </summary>
    internal static class FeatureFlags
    {
        internal static int GetValue(int id)
        {
            return 0;
        }
    }
}
