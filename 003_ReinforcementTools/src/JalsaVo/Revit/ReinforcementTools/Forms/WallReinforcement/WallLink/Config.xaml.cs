using System.Windows;
using Autodesk.Revit.DB;
using JalsaVo.Revit.ReinforcementTools.RebarHost;
using JalsaVo.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;

namespace JalsaVo.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink;

/// <summary>
/// Lists the wall type links with the given one selected; each link's configuration is editable.
/// </summary>
public partial class Config : Window
{
    public Config(Document document, ReinforcementHostTypesConfig hostTypesConfig, HostObjectAttrbutesAndLayerInfo selectedLink)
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
