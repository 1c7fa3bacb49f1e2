namespace JalsaVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

/// <summary>
/// A join item as kept in the saved configuration.
/// </summary>
public class CustomItemInConfig
{
    public CustomJoinItemWithType JoinItem { get; }

    public CustomItemInConfig(CustomJoinItemWithType joinItem)
    {
        JoinItem = joinItem;
    }
}
