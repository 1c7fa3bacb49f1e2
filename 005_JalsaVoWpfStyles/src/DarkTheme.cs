namespace JalsaVo.Wpf.Styles;

internal class DarkTheme : IThemeResources
{
}
