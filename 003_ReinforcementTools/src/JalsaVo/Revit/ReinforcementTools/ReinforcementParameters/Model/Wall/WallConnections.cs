namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class WallConnections
{
    public LConnectionSettings LConnectionSettings { get; set; }
    public SideBarSettings TConnectionSettings { get; set; }
}
