/*
 * Holds one theme-independent resource set and a lookup of per-theme resource sets, filling both
 * with fixed instances when an object is created.
 */
using System.Collections.Generic;

namespace TelreTra.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        /// <summary>
        /// Общие ресурсы - не зависят от темы
        /// </summary>
        public IThemeResources CommonResources { get; set; }
        /// <summary>
        /// Ресурсы тем
        /// </summary>
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Dictionary.Add throws on a repeated key, so each ThemeType can be registered here
            // only once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
