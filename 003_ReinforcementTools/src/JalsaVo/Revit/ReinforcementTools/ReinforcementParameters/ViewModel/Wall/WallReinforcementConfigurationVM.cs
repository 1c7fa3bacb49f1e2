using JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall;

/// <summary>
/// Hands the configuration's own sections to the tabs, so their edits change the configuration.
/// </summary>
public class WallReinforcementConfigurationVM
{
    private readonly WallReinforcementConfiguration _configuration;

    public WallReinforcementConfigurationVM(WallReinforcementConfiguration configuration)
    {
        _configuration = configuration;
    }

    public WallCommonSettingsVM CommonSettings { get; } = new WallCommonSettingsVM();
    public WallMainBars WallMainBars => _configuration.WallMainBars;
    public WallEdgeBars WallEdgeBars => _configuration.WallEdgeBars;
    public WallDiagBars WallDiagBars => _configuration.WallDiagBars;
    public WallUStirrups WallUStirrups => _configuration.WallUStirrups;
    public WallConnections WallConnections => _configuration.WallConnections;
    public WallAdditionalBars WallAdditionalBars => _configuration.WallAdditionalBars;
    public WallFabricSheets WallFabricSheets => _configuration.WallFabricSheets;
}
