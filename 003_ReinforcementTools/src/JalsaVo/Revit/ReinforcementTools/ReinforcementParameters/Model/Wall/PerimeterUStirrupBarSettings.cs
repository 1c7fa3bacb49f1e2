namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class PerimeterUStirrupBarSettings
{
    public RebarBar RebarBar { get; set; }
    public RebarHook OStirrupHook { get; set; }
}
