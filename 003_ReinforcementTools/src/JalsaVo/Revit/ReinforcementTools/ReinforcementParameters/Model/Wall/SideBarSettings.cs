namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class SideBarSettings
{
    public BarSettings SideSettings { get; set; }
}
