/*
 * Adds nothing to ThemeImage; SwitchTheme refreshes this type's RelativeSource binding.
 */
using System.Windows;
using com.sap.nw.nwbc.util;
using com.sap.nw.nwbc.util.trace;

namespace NwbcThemes
{
    internal class WcIconImage : ThemeImage
    {
        public WcIconImage() 
        {

        }

    }
}
