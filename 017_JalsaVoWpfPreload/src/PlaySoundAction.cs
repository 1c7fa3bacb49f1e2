namespace JalsaVo.Microsoft.Xaml.Behaviors.Media;

public class PlaySoundAction
{
}
