namespace JalsaVo.Wpf.Controls;

public class Preload
{
}
