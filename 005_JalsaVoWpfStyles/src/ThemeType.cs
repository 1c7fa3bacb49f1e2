namespace JalsaVo.Wpf.Styles;

internal enum ThemeType
{
    Light,
    Dark
}
