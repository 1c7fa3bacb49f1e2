using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using JalsaVo.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace JalsaVo.Revit.ReinforcementTools.RebarHost;

/// <summary>
/// The links of beam or column family types to reinforcement configurations.
/// </summary>
public class RebarHostTypesConfig
{
    public List<RebarHostAndConfigInfoVM> Links { get; set; } = new List<RebarHostAndConfigInfoVM>();

    public RebarHostAndConfigInfoVM FindInConfig(FamilyInstance familyInstance)
    {
        return Links.FirstOrDefault(link => link.FamilyName == familyInstance.Symbol.FamilyName
                                            && link.TypeName == familyInstance.Symbol.Name);
    }
}
