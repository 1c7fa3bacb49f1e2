namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class WallUStirrups
{
    public SideBarSettings OpeningSettings { get; set; }
    public SideBarSettings DoorSettings { get; set; }
    public SideBarSettings WindowSettings { get; set; }
    public PerimeterUStirrupSettings PerimeterUStirrupSettings { get; set; }
}
