using Autodesk.Revit.DB.Structure;

namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters;

public class RebarHook
{
    public RebarStyle RebarStyle { get; set; }
}
