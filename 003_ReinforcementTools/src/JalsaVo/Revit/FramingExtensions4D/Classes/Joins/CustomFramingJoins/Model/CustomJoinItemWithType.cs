namespace JalsaVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

public class CustomJoinItemWithType
{
}
