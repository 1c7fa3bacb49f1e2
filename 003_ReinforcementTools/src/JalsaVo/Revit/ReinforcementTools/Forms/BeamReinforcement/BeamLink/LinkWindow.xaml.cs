using System.Windows;
using JalsaVo.Revit.ReinforcementTools.RebarHost;
using JalsaVo.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace JalsaVo.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;

/// <summary>
/// Lists the beam or column family type links with the given one selected; each link's
/// configuration is editable.
/// </summary>
public partial class LinkWindow : Window
{
    public LinkWindow(RebarHostTypesConfig hostTypesConfig, RebarHostAndConfigInfoVM selectedLink)
    {
        InitializeComponent();
        DataContext = hostTypesConfig;
        LinksGrid.SelectedItem = selectedLink;
    }

    private void OkClick(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }
}
