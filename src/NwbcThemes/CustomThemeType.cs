namespace NwbcThemes {
#pragma warning disable 1591 

    /// <summary>
    /// Lists the different types of a custom theme.
    /// </summary>
    public enum CustomThemeType {
        /// <summary>
        /// A theme defined by a JSON parameter file.
        /// </summary>
        Json,
        CSS,
        /// <summary>
        /// Format could not be determined.
        /// </summary>
        Unknown
    };
#pragma warning restore 1591 
}
