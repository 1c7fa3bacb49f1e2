namespace JalsaVo.Wpf.Common;

public class Preload
{
}
