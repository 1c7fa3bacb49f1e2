namespace JalsaVo.Wpf.Styles;

internal class LightTheme : IThemeResources
{
}
