namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class PerimeterUStirrupSettings
{
    public PerimeterUStirrupBarSettings HorizontalPerimeterUStirrupSettings { get; set; }
    public PerimeterUStirrupBarSettings VerticalPerimeterUStirrupSettings { get; set; }
}
