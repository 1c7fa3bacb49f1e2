namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class WallFabricSheets
{
    public SideBarSettings AreaFabricSheetSettings { get; set; }
}
