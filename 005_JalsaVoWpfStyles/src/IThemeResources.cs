namespace JalsaVo.Wpf.Styles;

internal interface IThemeResources
{
}
