/*
 * A marker interface for theme resources, plus the choice between a light and a dark theme.
 */
namespace OblaTor.Wpf.Styles
{
    public interface IThemeResources
    {
    }

    public enum ThemeType
    {
        Light,
        Dark
    }
}
