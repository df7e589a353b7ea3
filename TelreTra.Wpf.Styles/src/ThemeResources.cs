namespace TelreTra.Wpf.Styles
{
    internal interface IThemeResources
    {
    }

    internal enum ThemeType
    {
        Light,
        Dark
    }

    internal class CommonTheme : IThemeResources
    {
    }

    internal class LightTheme : IThemeResources
    {
    }

    internal class DarkTheme : IThemeResources
    {
    }
}
