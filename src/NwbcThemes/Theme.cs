/*
 * Models selectable themes and the values each one supplies: a display name, an id, a canvas
 * style, three URL parameter values and an icon font family. Theme keeps these in fields, and its
 * three URL-parameter setters also record the first value each receives, so RestoreInitialValue
 * can later write that value back through reflection. BackendTheme adds theme URLs and a branding
 * image, and its getters fall back to an optional BaseTheme. WindowsOSTheme forwards its getters
 * to the built-in theme returned by GetWindowsMatchedTheme, fetched when it is constructed.
 * BrandingImageData is a plain record of image properties.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Media;

using com.sap.nw.nwbc.translation.api;
using com.sap.nw.nwbc.util;
using com.sap.nw.nwbc.util.trace;


namespace NwbcThemes
{
    public class Theme
    {
        internal const string SapThemeUrlParameterName = "sap-theme";
        internal const string SapNwbcColor = "sap-nwbc-color";

        /// <summary>
        /// Protected backing fields, so subclasses can assign them without going through the
        /// virtual setters.
        /// </summary>
        protected string _sapThemeUrlParameterValue;
        protected string _wUIManglingParameterValue;
        protected string _sapGuiUrlParameterValue;
        internal bool HasJsonResources;
        protected string _name;
        protected string _themeId;
        protected string _canvasThemeStyle;
        protected FontFamily _fontIconFontFamily;

        /// <summary>
        /// Only the three URL-parameter property names can have recorded values. Any other name, or
        /// one never assigned through a recording setter, leaves the theme unchanged. Setting
        /// SapGuiUrlParameterValue to "a" and then "b", then restoring, puts back "a".
        /// </summary>
        internal void RestoreInitialValue(string propertyName)
        {
            // Looked up on Theme, where the recorded URL-parameter properties are declared, so a
            // subclass that overrides only their getter still finds the setter.
            PropertyInfo pi = typeof(Theme).GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (pi != null)
            {
                // A recorded null counts as nothing to restore, so a property first set to null
                // keeps its current value.
                string val = _initialFallbackValues.ContainsKey(propertyName) ? _initialFallbackValues[propertyName] : null;
                if (val != null)
                    pi.SetValue(this, val);
            }
        }

        /// <summary>
        /// Maps a property name to the first value set through Theme's own setters. Each key is
        /// added once and nothing here removes it.
        /// </summary>
        private Dictionary<string, string> _initialFallbackValues = new Dictionary<string, string>();

        /// <summary>
        /// The constructors are internal, so plain themes and built-in themes are created only
        /// within this assembly; BackendTheme has a public constructor of its own.
        /// </summary>
        internal Theme() { }

        internal Theme(string canvasThemeStyle)
        {
            _canvasThemeStyle = canvasThemeStyle;
        }

        internal Theme(string canvasThemeStyle, string themeId)
        {
            _canvasThemeStyle = canvasThemeStyle;
            _themeId = themeId;
        }

        internal Theme(string canvasThemeStyle, string themeId, string name)
        {
            _name = name;
            _canvasThemeStyle = canvasThemeStyle;
            _themeId = themeId;
        }

		/// <summary>
		/// Virtual so NwbcBuiltInTheme can supply a translated name instead of _name.
		/// </summary>
		public virtual string Name
        {
            get
            {
                return _name;
            }

            internal set
            {
                _name = value;
            }
        }

        public string ThemeId
        {
            get
            {
                return _themeId;
            }
        }

        /// <summary>
        /// BackendTheme and WindowsOSTheme override only the getter. A value set here is stored,
        /// but it is not returned while their BaseTheme or matched theme is present.
        /// </summary>
        public virtual string CanvasThemeStyle
        {
            get
            {
                return _canvasThemeStyle;
            }
            set
            {           
                   _canvasThemeStyle = value;                

            }
        }

        public override String ToString()
        {
            return "Theme name: " + _name + " Theme ID: " + _themeId;
        }

        /// <summary>
        /// Each of the three URL-parameter setters stores the new value and records it for
        /// RestoreInitialValue on the first assignment only. Later assignments never change the
        /// recorded value.
        /// </summary>
        public virtual string SapThemeUrlParameterValue
        {
            get
            {
                return _sapThemeUrlParameterValue;
            }
            set
            {
                _sapThemeUrlParameterValue = value;
                if (!_initialFallbackValues.ContainsKey("SapThemeUrlParameterValue"))
                    _initialFallbackValues.Add("SapThemeUrlParameterValue", value);
            }
        }

        public virtual string WUIManglingParameterValue
        {
            get
            {
                return _wUIManglingParameterValue;
            }
            set
            {
                _wUIManglingParameterValue = value;
                if (!_initialFallbackValues.ContainsKey("WUIManglingParameterValue"))
                    _initialFallbackValues.Add("WUIManglingParameterValue", value);
            }
        }

        public virtual string SapGuiUrlParameterValue
        {
            get
            {
                return _sapGuiUrlParameterValue;
            }
            set
            {
                _sapGuiUrlParameterValue = value;
                if (!_initialFallbackValues.ContainsKey("SapGuiUrlParameterValue"))
                    _initialFallbackValues.Add("SapGuiUrlParameterValue", value);
            }
        }

        public virtual FontFamily FontIconFontFamily
        {
            get
            {
                return _fontIconFontFamily;
            }
            set
            {
                _fontIconFontFamily = value;
            }
        }
    };

    /// <summary>
    /// ToString reports only the file location, position and size; the URL and Base64 fields are
    /// left out.
    /// </summary>
    public class BrandingImageData
    {
        public double Width { get; set; }
        public double Height { get; set; }
        public string FileLocaction { get; set; }
        public string ImageUrl { get; set; }
        public string Base64Image { get; set; }
        public string ClickableUrl { get; set; }
        public string Position { get; set; }

        public override string ToString()
        {
            return "Location:" + FileLocaction +
                "; Position:" + Position +
                "; Width:" + Width.ToString() +
                "; Height:" + Height.ToString() + ";";
        }
    };

    public class BackendTheme : Theme
    {
        private string _themeRootUrl;
        private string _cssUrl;
        private BrandingImageData _brandingImage;
        private string _jsnUrl;
        private string _themeInfoUrl;

        /// <summary>
        /// Sets fields directly: the theme root URL doubles as the initial
        /// SapThemeUrlParameterValue, and because the setter is bypassed nothing is recorded for
        /// RestoreInitialValue.
        /// </summary>
        public BackendTheme(string themeId, string name, string themeRootUrl)
        {
            _themeId = themeId;
            _themeRootUrl = themeRootUrl;
            _name = name;
            _sapThemeUrlParameterValue = themeRootUrl;
        }

        public BrandingImageData BrandingImage
        {
            get
            {
                return _brandingImage;
            }

            set
            {
                _brandingImage = value;
            }
        }

        public string ThemeRootUrl
        {
            get
            {
                return _themeRootUrl;
            }
        }

        public string CssUrl
        {
            get
            {
                return _cssUrl;
            }
            set
            {
                _cssUrl = value;
            }
        }

        public string LocalThemeFilePath
        {
            get; set;
        }

        public string LocalThemeInfoFilePath
        {
            get; set;
        }      

        public string JsnUrl
        {
            get
            {
                return _jsnUrl;
            }
            set
            {
                // A value that passes IsSet also derives ThemeInfoUrl by replacing the file name,
                // so ".../variables.json" becomes ".../.theming". A value that fails IsSet leaves
                // the previous ThemeInfoUrl in place.
                _jsnUrl = value;
                if (_jsnUrl.IsSet())
                {
                    this._themeInfoUrl = _jsnUrl.Replace("variables.json", ".theming");
                }             

            }
        }

        public string ThemeInfoUrl
        {
            get
            {
                return _themeInfoUrl;
            }
            set
            {
                _themeInfoUrl = value;
            }
        }

        public string ThemeUrl
        {            
            // Prefers JsnUrl and falls back to CssUrl only when JsnUrl is not set.
            get { return !JsnUrl.IsSet() ? CssUrl : JsnUrl; }
        }

        /// <summary>
        /// Optional built-in theme. When present, its canvas style and icon font always replace
        /// this theme's own, and its URL-parameter values fill in wherever this theme has none.
        /// </summary>
        internal NwbcBuiltInTheme BaseTheme { get; set; }

        public override FontFamily FontIconFontFamily
        {
            get
            {
                // Each read overwrites the field with the base theme's font when a BaseTheme
                // exists. With no BaseTheme, base.FontIconFontFamily returns the field itself, so
                // it stays unchanged. Theme's setter is still inherited, but a value it writes is
                // replaced on the next read while BaseTheme is set.
                _fontIconFontFamily = BaseTheme != null ? BaseTheme.FontIconFontFamily : base.FontIconFontFamily;
                return _fontIconFontFamily;
            }
        }

        public override string CanvasThemeStyle
        {
            get
            {
                if (BaseTheme != null)
                {
                    return BaseTheme.CanvasThemeStyle;
                }
                return _canvasThemeStyle;
            }
        }

        /// <summary>
        /// The three URL-parameter overrides resolve in the same order: their own non-empty value,
        /// then BaseTheme's, then "". Their setters replace Theme's and only assign the field, so
        /// values set on a BackendTheme are never recorded for RestoreInitialValue.
        /// </summary>
        public override string SapThemeUrlParameterValue
        {
            get
            {
                if (!String.IsNullOrEmpty(_sapThemeUrlParameterValue))
                {
                    return _sapThemeUrlParameterValue;
                }
                if (BaseTheme != null)
                {
                    return BaseTheme.SapThemeUrlParameterValue;
                }
                return "";
            }
            set
            {
                _sapThemeUrlParameterValue = value;
            }
        }

        public override string WUIManglingParameterValue
        {
            get
            {
                if (!String.IsNullOrEmpty(_wUIManglingParameterValue))
                {
                    return _wUIManglingParameterValue;
                }
                if (BaseTheme != null)
                {
                    return BaseTheme.WUIManglingParameterValue;
                }
                return "";
            }
            set
            {
                _wUIManglingParameterValue = value;
            }
        }

        public override string SapGuiUrlParameterValue
        {
            get
            {
                if (!String.IsNullOrEmpty(_sapGuiUrlParameterValue))
                {
                    return _sapGuiUrlParameterValue;
                }
                if (BaseTheme != null)
                {
                    return BaseTheme.SapGuiUrlParameterValue;
                }
                return "";
            }
            set
            {
                _sapGuiUrlParameterValue = value;
            }
        }

        internal bool IsLoaded { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Represents the built-in Theme in Nwbc.
    /// </summary>
    internal class NwbcBuiltInTheme : Theme
    {
        private readonly NwbcTextID _nameId;

        /// <summary>
        /// optName defaults to "defaultName", so _name is filled even without an explicit name.
        /// Name still prefers the translation whenever nameId is non-null.
        /// </summary>
        internal NwbcBuiltInTheme(NwbcTextID nameId, string themeId, string canvasThemeStyle, string optName = "defaultName")
            : base(canvasThemeStyle, themeId, optName)
        {
            _nameId = nameId;
        }

        public override string ToString()
        {
            return Name;
        }

        public override string Name 
        {
            get
            {
                // Returns the translated text when a name id exists, otherwise _name if it passes
                // IsSet, otherwise "". An exception from the translation lookup is logged and also
                // yields "". Only the getter is overridden, so Theme's internal setter can still
                // change _name, which shows only when there is no name id.
                try
                {
                    if (_nameId != null)
                    {
                        return Translation.Get(_nameId);
                    }
                    else if (_name.IsSet())
                        return _name;
                }
                catch (Exception ex)
                {
                    Log.LogException(ex, "Try translate Theme Name");
                }
                return "";
            }
        }
    }


    /// <summary>
    /// Represents the special types of Theme to follow the Windows OS theme.
    /// </summary>
    internal class WindowsOSTheme : NwbcBuiltInTheme
    {
        /// <summary>
        /// The built-in theme reported by ThemeManagerFacade at construction. It is null when that
        /// call gives null or a theme that is not an NwbcBuiltInTheme, and every override below
        /// then falls back to this theme's own values.
        /// </summary>
        NwbcBuiltInTheme _matchedTheme;

        internal WindowsOSTheme(NwbcTextID nameId, string themeId, string canvasThemeStyle, string optName)
            : base(nameId, themeId, canvasThemeStyle, optName)
        {
            _matchedTheme = ThemeManagerFacade.Implementor.GetWindowsMatchedTheme() as NwbcBuiltInTheme;
        }

        internal Theme MatchedTheme
        {
            get
            {
                return _matchedTheme;
            }

            set
            {
                // Assigning anything that is not an NwbcBuiltInTheme, such as a BackendTheme,
                // stores null through the as-cast, which switches the overrides back to this
                // theme's own values.
                _matchedTheme = value as NwbcBuiltInTheme;
            }
        }

        /// <summary>
        /// Only getters are overridden, so the inherited Theme setters still store and record
        /// values on this object. Those values show only while no matched theme is present.
        /// </summary>
        public override string CanvasThemeStyle
        {
            get
            {
                if (_matchedTheme != null)
                {
                    return _matchedTheme.CanvasThemeStyle;
                }
                return base.CanvasThemeStyle;
            }
        }

        public override string SapThemeUrlParameterValue
        {
            get
            {
                if (_matchedTheme != null)
                {
                    return _matchedTheme.SapThemeUrlParameterValue;
                }
                return base.SapThemeUrlParameterValue;
            }
        }

        public override string SapGuiUrlParameterValue
        {
            get
            {
                if (_matchedTheme != null)
                {
                    return _matchedTheme.SapGuiUrlParameterValue;
                }
                return base.SapGuiUrlParameterValue;
            }
        }

        public override string WUIManglingParameterValue
        {
            get
            {
                if (_matchedTheme != null)
                {
                    return _matchedTheme.WUIManglingParameterValue;
                }
                return base.WUIManglingParameterValue;
            }
        }

        public override FontFamily FontIconFontFamily
        {
            get
            {
                if (_matchedTheme != null)
                {
                    return _matchedTheme.FontIconFontFamily;
                }
                return base.FontIconFontFamily;
            }
        }
    }

}
