namespace JalsaVo.Revit.ReinforcementTools.Enums;

public enum PositionName
{
}
