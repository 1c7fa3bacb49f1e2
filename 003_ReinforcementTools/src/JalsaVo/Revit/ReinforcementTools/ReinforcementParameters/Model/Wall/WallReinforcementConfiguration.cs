namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

/// <summary>
/// A saved wall reinforcement configuration; a file of an older layout may lack sections.
/// </summary>
public class WallReinforcementConfiguration
{
    public string ConfigurationName { get; set; }
    public WallMainBars WallMainBars { get; set; }
    public WallEdgeBars WallEdgeBars { get; set; }
    public WallDiagBars WallDiagBars { get; set; }
    public WallUStirrups WallUStirrups { get; set; }
    public WallConnections WallConnections { get; set; }
    public WallAdditionalBars WallAdditionalBars { get; set; }
    public WallFabricSheets WallFabricSheets { get; set; }
}
