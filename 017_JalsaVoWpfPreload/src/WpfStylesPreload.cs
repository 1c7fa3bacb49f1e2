namespace JalsaVo.Wpf.Extensions;

public class WpfStylesPreload
{
}
