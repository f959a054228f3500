using System;
using System.Reflection;
using NwbcThemes;
using Xunit;

namespace NwbcThemes.Tests
{
    public class ThemeTests
    {
        [Fact]
        public void AssemblyCarriesItsPatchLevel()
        {
            var attribute = typeof(BackendTheme).Assembly.GetCustomAttribute<AssemblyPatchLevelAttribute>();

            Assert.Equal("8175", attribute.PatchLevel);
        }

        [Fact]
        public void BackendThemeDerivesItsUrlsAndParameters()
        {
            var theme = new BackendTheme("id", "name", "https://host/theme/");

            Assert.Equal("https://host/theme/", theme.SapThemeUrlParameterValue);
            Assert.Equal("", theme.WUIManglingParameterValue);
            Assert.Equal("", theme.SapGuiUrlParameterValue);

            theme.CssUrl = "https://host/theme/library.css";
            Assert.Equal("https://host/theme/library.css", theme.ThemeUrl);

            theme.JsnUrl = "https://host/theme/variables.json";
            // Here ThemeInfoUrl is the constructor's URL with ".theming" appended.
            Assert.Equal("https://host/theme/.theming", theme.ThemeInfoUrl);
            // Once JsnUrl is set, ThemeUrl returns the JSON URL instead of the CSS URL.
            Assert.Equal("https://host/theme/variables.json", theme.ThemeUrl);
        }

        [Fact]
        public void ThemeRestoresTheFirstRecordedParameterValue()
        {
            // Theme has no public constructor, so the instance is created through reflection.
            var theme = (Theme)Activator.CreateInstance(typeof(Theme), nonPublic: true);
            theme.SapThemeUrlParameterValue = "first";
            theme.SapThemeUrlParameterValue = "second";

            // Two writes happen before the restore, and expecting "first" shows the earliest
            // recorded value is restored, not the one before the last write.
            typeof(Theme).GetMethod("RestoreInitialValue", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(theme, new object[] { "SapThemeUrlParameterValue" });

            Assert.Equal("first", theme.SapThemeUrlParameterValue);
        }
    }
}
