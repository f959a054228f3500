/*
 * Contract for turning a name-to-color map into a WPF ResourceDictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace NwbcThemes {
    public interface IThemeDataMapping {
        ResourceDictionary MapColors(Dictionary<String, Color> baseColors);
    }
}
