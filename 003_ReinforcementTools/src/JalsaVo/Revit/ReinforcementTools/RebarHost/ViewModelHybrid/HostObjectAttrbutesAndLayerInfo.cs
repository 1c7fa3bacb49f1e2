namespace JalsaVo.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;

/// <summary>
/// Links a wall type to a reinforcement configuration.
/// </summary>
public class HostObjectAttrbutesAndLayerInfo
{
    public string WallTypeName { get; set; }
    public string ConfigurationName { get; set; }
}
