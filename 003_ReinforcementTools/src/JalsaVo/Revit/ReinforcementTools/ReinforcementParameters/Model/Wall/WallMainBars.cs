namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class WallMainBars
{
    public LayerMainBarSettings ExternalLayerMainBarSettings { get; set; }
    public LayerMainBarSettings InternalLayerMainBarSettings { get; set; }
}
