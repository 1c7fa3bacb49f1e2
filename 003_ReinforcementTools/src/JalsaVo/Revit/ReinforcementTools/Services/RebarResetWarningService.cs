using System.Linq;
using Autodesk.Revit.UI;
using JalsaVo.Revit.ReinforcementTools.ConfigUtilities;

namespace JalsaVo.Revit.ReinforcementTools.Services;

public static class RebarResetWarningService
{
    /// <summary>
    /// Shows one dialog that names, by its owner, each bar type of the configuration that was
    /// reset; where none was, no dialog.
    /// </summary>
    public static void ShowWarningsForConfiguration(object configuration)
    {
        var owners = ConfigurationUtilities.GetRebarBarTypes(configuration, "", false)
            .Where(found => found.Item1.IsRebarReset)
            .Select(found => found.Item1.Owner.Name)
            .ToList();
        if (owners.Count > 0)
        {
            TaskDialog.Show(Ac.Mui.Localization.GetString("labelRebarTypesReset", "Rebar types reset"),
                Ac.Mui.Localization.GetString("msgRebarTypesReset", "These bar types were reset to the default:")
                + "\n" + string.Join("\n", owners));
        }
    }
}
