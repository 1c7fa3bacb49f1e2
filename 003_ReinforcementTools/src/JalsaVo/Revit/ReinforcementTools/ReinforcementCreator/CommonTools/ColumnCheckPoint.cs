/*
 * Plain settable data holder pairing a Z coordinate and a PositionName value with horizontal,
 * vertical and side offsets.
 */
using JalsaVo.Revit.ReinforcementTools.Enums;

namespace JalsaVo.Revit.ReinforcementTools.ReinforcementCreator.CommonTools;

public class ColumnCheckPoint
{
    public double MidPtZ { get; set; }
    public PositionName Pos { get; set; }
    public double HorOffset { get; set; }
    public double VerOffset { get; set; }
    public double SideOffset { get; set; }
}
