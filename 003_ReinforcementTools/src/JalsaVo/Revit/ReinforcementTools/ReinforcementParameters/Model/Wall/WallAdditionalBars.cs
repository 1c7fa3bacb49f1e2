namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class WallAdditionalBars
{
    public SideBarSettings AdditionalBarSettings { get; set; }
}
