using System.Collections.Generic;

namespace JalsaVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

public class CustomConfigBaseBase
{
    public List<CustomItemInConfig> Items { get; set; } = new List<CustomItemInConfig>();
}
