namespace JalsaVo.Common.Model;

/// <summary>
/// A choice as shown to the user: its name.
/// </summary>
public class DisplayModel
{
    public string Name { get; set; }
}
