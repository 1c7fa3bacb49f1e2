namespace JalsaVo.Revit.ReinforcementTools.RebarHost.ViewModel;

/// <summary>
/// Links a beam or column family type to a reinforcement configuration.
/// </summary>
public class RebarHostAndConfigInfoVM
{
    public string FamilyName { get; set; }
    public string TypeName { get; set; }
    public string ConfigurationName { get; set; }
}
