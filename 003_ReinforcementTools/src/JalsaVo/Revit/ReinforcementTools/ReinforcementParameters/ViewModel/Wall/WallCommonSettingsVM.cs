using System.Windows;

namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall;

public class WallCommonSettingsVM
{
    public Visibility MinCoverVisibility { get; set; }
}
