namespace JalsaVo.Wpf.Styles;

/// <summary>
/// Creating one loads this library.
/// </summary>
public class WpfStylesPreload
{
}
