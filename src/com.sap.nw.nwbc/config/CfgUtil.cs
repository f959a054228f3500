using Microsoft.Win32;

namespace com.sap.nw.nwbc.config
{
    /// <summary>
    /// Reads settings of the Windows desktop that the themes follow.
    /// </summary>
    public static class CfgUtil
    {
        private const string PersonalizeKey = @"Software\Microsoft\Windows\CurrentVersion\Themes\Personalize";

        /// <summary>
        /// Whether Windows' "apps use light theme" setting is on. A missing key or value means
        /// light; only the value 0 means dark.
        /// </summary>
        /// <returns>True for light mode, false for dark mode</returns>
        public static bool AppsInLightMode()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(PersonalizeKey))
            {
                object value = key?.GetValue("AppsUseLightTheme");
                return !(value is int) || (int)value != 0;
            }
        }
    }
}
