using JalsaVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace JalsaVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

public class MouseMoveChangeImageTabBase : ITreeViewTabProvider
{
    public string DisplayName { get; set; }
    public string TAG { get; set; }
    public object Data { get; set; }
}
