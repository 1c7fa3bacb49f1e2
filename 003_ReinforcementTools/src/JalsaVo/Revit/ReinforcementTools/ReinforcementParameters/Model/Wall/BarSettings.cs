namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class BarSettings
{
    public RebarBar RebarBar { get; set; }
}
