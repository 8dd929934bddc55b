namespace Activation
{
    /// <summary>
    /// Stand-in for the program's text table, which is hidden and not in this source: every id
    /// reads as empty text.
    /// </summary>
    internal static class StringResources
    {
        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
