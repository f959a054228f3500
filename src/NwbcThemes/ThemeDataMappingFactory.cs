/*
 * Finds a theme's color mapping class by a naming convention and instantiates it, returning null
 * whenever that does not succeed.
 */
using System;
using com.sap.nw.nwbc.util.trace;

namespace NwbcThemes
{
    public class ThemeDataMappingFactory
    {
        private static ThemeDataMappingFactory _instance;

        private ThemeDataMappingFactory()
        {
        }

        public static ThemeDataMappingFactory Instance
        {
            get
            {
                return _instance ?? (_instance = new ThemeDataMappingFactory());
            }
        }

        public IThemeDataMapping Create(string theme)
        {
            using (new Footprint())
            {
                IThemeDataMapping result = null;
                try
                {
                    // For theme "Foo" the name is "NwbcThemes.Foo.FooColorMapping". Type.GetType
                    // resolves a name without an assembly qualifier only in the calling assembly
                    // and the core library, and a type it cannot find gives null.
                    var t = Type.GetType("NwbcThemes." + theme + "." + theme + "ColorMapping");

                    if (t != null)
                    {
                        // A type that does not implement IThemeDataMapping yields null through the
                        // as-cast. Exceptions, for example from its constructor, are logged and
                        // also leave null.
                        result = Activator.CreateInstance(t) as IThemeDataMapping;
                    }
                }
                catch (Exception ex)
                {
                    Log.LogException(ex, "ThemeDataMappingFactory.Create");
                }

                return result;
            }
        }
    }
}
