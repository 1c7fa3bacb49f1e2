namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class WallEdgeBars
{
    public SideBarSettings OpeningsSettings { get; set; }
    public SideBarSettings DoorSettings { get; set; }
    public SideBarSettings WindowSettings { get; set; }
    public SideBarSettings PerimeterSettings { get; set; }
    public SideBarSettings AdditionalSettings { get; set; }
}
