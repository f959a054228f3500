namespace com.sap.nw.nwbc.translation.api
{
    /// <summary>
    /// Looks up translated texts. The library ships no translations, so each text is its default.
    /// </summary>
    public static class Translation
    {
        /// <summary>
        /// Gets the text of the given id.
        /// </summary>
        /// <param name="id">The text's id</param>
        /// <returns>The id's default text</returns>
        public static string Get(NwbcTextID id)
        {
            return id.DefaultText;
        }
    }
}
