namespace JalsaVo.Wpf.Styles;

internal class CommonTheme : IThemeResources
{
}
