namespace JalsaVo.Common.Model;

/// <summary>
/// Names the setting that holds a value.
/// </summary>
public class OwnerProperty
{
    public string Name { get; set; }

    public OwnerProperty(string name)
    {
        Name = name;
    }
}
