/*
 * Holds one parsed theme: a name-to-color table, the theme's label, base theme and id, and the
 * logo and background image entries kept as key/value string pairs.
 */
using System;
using System.Collections.Generic;

namespace NwbcThemes.ColorMappingUtil {
    public class ThemeData {
        public Dictionary<string, System.Windows.Media.Color> Colors;
        public String ThemeName;
        public String BaseTheme;
        public String sId;
        public KeyValuePair<String, String> CompanyLogo;
        public KeyValuePair<String, String> BackgroundImage;

        public ThemeData() {
            Colors = new Dictionary<string, System.Windows.Media.Color>();
            
            CompanyLogo = new KeyValuePair<string, string>();
            BackgroundImage = new KeyValuePair<string, string>();
        }
    }
}
