namespace NwbcThemes
{
    /// <summary>
    /// Holds the host application's theme manager, handed in at start-up.
    /// </summary>
    public static class ThemeManagerFacade
    {
        /// <summary>
        /// The host application's IThemeManager implementation.
        /// </summary>
        public static IThemeManager Implementor { get; set; }
    }
}
