using Autodesk.Revit.DB.Structure;
using JalsaVo.Common.Model;

namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters;

/// <summary>
/// The bar type of a setting and the style the bars are made in.
/// </summary>
public class RebarBar : IRebarBarType
{
    public OwnerProperty Owner { get; set; }
    public DisplayModel RebarBarType { get; set; }
    public bool IsRebarReset { get; set; }
    public RebarStyle RebarStyle { get; set; }
}
