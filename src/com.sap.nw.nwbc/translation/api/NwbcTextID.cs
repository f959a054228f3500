namespace com.sap.nw.nwbc.translation.api
{
    /// <summary>
    /// Identifies one translatable text and carries its default text.
    /// </summary>
    public class NwbcTextID
    {
        /// <summary>
        /// Creates the id of a text with the given default text.
        /// </summary>
        /// <param name="defaultText">The text used when no translation is found</param>
        public NwbcTextID(string defaultText)
        {
            DefaultText = defaultText;
        }

        /// <summary>
        /// The text used when no translation is found.
        /// </summary>
        public string DefaultText { get; private set; }
    }
}
