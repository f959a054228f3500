namespace com.sap.nw.nwbc.util
{
    /// <summary>
    /// String helpers.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// True when the string is neither null nor empty.
        /// </summary>
        /// <param name="value">The string to test</param>
        /// <returns>Whether the string is set</returns>
        public static bool IsSet(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }
    }
}
