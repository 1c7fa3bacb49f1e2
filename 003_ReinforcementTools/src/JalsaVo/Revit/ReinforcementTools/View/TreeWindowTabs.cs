/*
 * Tab item whose tag and display name are fixed by its constructor arguments.
 */
using JalsaVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace JalsaVo.Revit.ReinforcementTools.View
{
    public class TreeWindowTabs : MouseMoveChangeImageTabBase
    {

        public TreeWindowTabs(string displayName, string tag)
        {
            this.TAG = tag;
            this.DisplayName = displayName;
        }
    }


}
