using System;

namespace NwbcThemes {
    /// <summary>
    /// Contract for the active theme, its icons and the ids of the known themes.
    /// </summary>
    public interface IThemeManager {

        /// <summary>
        /// Returns an icon as a Base64 string, sized and mirrored for right-to-left when rtl is
        /// true.
        /// </summary>
        String GetBase64StringForIcon(String resourceKey, double width, double height, bool rtl);
        /// <summary>
        /// Same icon lookup without explicit width and height.
        /// </summary>
        String GetBase64StringForIcon(String resourceKey, bool rtl);

        /// <summary>
        /// Gets the current theme.
        /// </summary>
        /// <value>The current theme.</value>
        Theme CurrentTheme { get; }

        /// <summary>
        /// Determines whether the Belize theme is the current theme.
        /// </summary>
        /// <returns>True if Belize is the current theme, otherwise False.</returns>
        bool IsBelizeTheCurrentTheme();


        /// <summary>
        /// Reports whether an icon with this key exists.
        /// </summary>
        bool ContainsIcon(String iconKey);

        /// <summary>
        /// Determines whether the Horizon theme is the current theme.
        /// </summary>
        /// <returns>True if Horizon is the current theme, otherwise False.</returns>
        bool IsHorizonTheCurrentTheme();

        /// <summary>
        /// Determines whether the Quartz theme is the current theme.
        /// </summary>
        /// <returns>True if Quartz is the current theme, otherwise False.</returns>
        bool IsQuartzTheCurrentTheme();

        /// <summary>
        /// Builds the resource key for an icon name at the given dimensions.
        /// </summary>
        String GetIconResourceKey(String iconName, String dimensions);

        /// <summary>
        /// Returns the icon name used for the application tab.
        /// </summary>
        String GetApplicationTabIconName();


        /// <summary>
        /// Gets the theme identifier.
        /// </summary>
        /// <returns>Identifier of the theme</returns>
        String GetThemeBelizeId();

        /// <summary>
        /// Gets the theme identifier.
        /// </summary>
        /// <returns>Identifier of the theme</returns>
        String GetThemeBelizeHcbId();

        /// <summary>
        /// Gets the theme identifier.
        /// </summary>
        /// <returns>Identifier of the theme</returns>
        String GetThemeBelizeHcwId();

        /// <summary>
        /// Gets the theme identifier.
        /// </summary>
        /// <returns>Identifier of the theme</returns>
        String GetThemeMireNoId();

        /// <summary>
        /// Gets the theme identifier.
        /// </summary>
        /// <returns>Identifier of the theme</returns>
        String GetThemeQuadaFenId();

        /// <summary>
        /// Gets the theme identifier.
        /// </summary>
        /// <returns>Identifier of the theme</returns>
        String GetThemeQuartzLightId();

        /// <summary>
        /// Gets the theme identifier.
        /// </summary>
        /// <returns>Identifier of the theme</returns>
        String GetThemeQuartzDarkId();

        /// <summary>
        /// Gets the theme identifier.
        /// </summary>
        /// <returns>Identifier of the theme</returns>
        String GetThemeMorningHorizonId();

        /// <summary>
        /// Gets the theme identifier.
        /// </summary>
        /// <returns>Identifier of the theme</returns>
        String GetThemeEveningHorizonId();

        /// <summary>
        /// Gets the theme identifier.
        /// </summary>
        /// <returns>Identifier of the theme</returns>
        String GetThemeHcbId();

        /// <summary>
        /// Occurs when theme changed.
        /// </summary>
        event EventHandler ThemeChanged;
        /// <summary>
        /// Raised when the branding image of the current theme changes.
        /// </summary>
        event EventHandler CurrentBrandingImageChanged;
        /// <summary>
        /// Returns the theme chosen to match the current Windows setting.
        /// </summary>
        Theme GetWindowsMatchedTheme();

    }
}
