namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class WallDiagBars
{
    public SideBarSettings OpeningSettings { get; set; }
    public SideBarSettings DoorSettings { get; set; }
    public SideBarSettings WindowSettings { get; set; }
    public SideBarSettings PerimeterSettings { get; set; }
}
