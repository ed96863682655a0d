/*
 * Holds a shared resource set plus a map from each theme type to its resources, with common, light
 * and dark sets created when constructed.
 */
using System.Collections.Generic;

namespace OblaTor.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            this.CommonResources = new CommonTheme();
            // Add throws on a repeated key, so each theme type can be registered only once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
