/*
 * Describes a rebar bar type entry as an owner, a chosen display model and a reset flag.
 */
using JalsaVo.Common.Model;
using JalsaVo.Revit.ReinforcementTools.Enums;

namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters;

public interface IRebarBarType
{
    OwnerProperty Owner { get; set; }
    DisplayModel RebarBarType { get; set; }
    bool IsRebarReset { get; set; }
}
