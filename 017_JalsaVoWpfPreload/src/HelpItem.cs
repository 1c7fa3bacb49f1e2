namespace JalsaVo.HelpWindow.ToolTipModlessWindow;

public class HelpItem
{
}
