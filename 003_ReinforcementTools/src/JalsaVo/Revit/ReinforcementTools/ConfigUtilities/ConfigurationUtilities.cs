using System;
using System.Collections.Generic;
using JalsaVo.Common.Model;
using JalsaVo.Revit.ReinforcementTools.ReinforcementParameters;
using JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

namespace JalsaVo.Revit.ReinforcementTools.ConfigUtilities;

public static class ConfigurationUtilities
{
    /// <summary>
    /// Brings a configuration of an older layout up to date: each section it lacks is created
    /// with its defaults, and each bar type it lacks is reset to the default, marked as reset
    /// where markReset asks. Every bar type learns the setting that holds it.
    /// </summary>
    public static void CovertFromOldConfig(WallReinforcementConfiguration configuration, bool markReset)
    {
        foreach (var (rebarBarType, owner) in GetRebarBarTypes(configuration, "", true))
        {
            rebarBarType.Owner = new OwnerProperty(owner);
            if (rebarBarType.RebarBarType == null)
            {
                rebarBarType.RebarBarType = new DisplayModel();
                rebarBarType.IsRebarReset = markReset;
            }
        }
    }

    /// <summary>
    /// Walks the settings of this assembly's types for bar types, with the path of each; where
    /// createMissing asks, a missing setting is created on the way.
    /// </summary>
    internal static IEnumerable<(IRebarBarType, string)> GetRebarBarTypes(object settings, string path, bool createMissing)
    {
        foreach (var property in settings.GetType().GetProperties())
        {
            if (!property.PropertyType.IsClass || property.PropertyType.Assembly != typeof(IRebarBarType).Assembly)
            {
                continue;
            }
            var value = property.GetValue(settings);
            if (value == null && createMissing && property.CanWrite)
            {
                value = Activator.CreateInstance(property.PropertyType);
                property.SetValue(settings, value);
            }
            if (value is IRebarBarType rebarBarType)
            {
                yield return (rebarBarType, path + property.Name);
            }
            else if (value != null)
            {
                foreach (var found in GetRebarBarTypes(value, path + property.Name + ".", createMissing))
                {
                    yield return found;
                }
            }
        }
    }
}
