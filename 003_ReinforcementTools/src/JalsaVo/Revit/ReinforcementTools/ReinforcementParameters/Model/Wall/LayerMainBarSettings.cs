namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class LayerMainBarSettings
{
    public BarSettings VerticalBarSettings { get; set; }
    public BarSettings HorizontalBarSettings { get; set; }
}
