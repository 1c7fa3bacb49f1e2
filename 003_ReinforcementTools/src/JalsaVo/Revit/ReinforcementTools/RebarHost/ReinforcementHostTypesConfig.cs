using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using JalsaVo.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;

namespace JalsaVo.Revit.ReinforcementTools.RebarHost;

/// <summary>
/// The links of wall types to reinforcement configurations.
/// </summary>
public class ReinforcementHostTypesConfig
{
    public List<HostObjectAttrbutesAndLayerInfo> Links { get; set; } = new List<HostObjectAttrbutesAndLayerInfo>();

    public HostObjectAttrbutesAndLayerInfo FindInConfig(WallType wallType)
    {
        return Links.FirstOrDefault(link => link.WallTypeName == wallType.Name);
    }
}
