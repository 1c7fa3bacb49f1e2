namespace JalsaVo.TreeListViewControl.TreeListViewCustom;

public class TextChangedBehavior
{
}
