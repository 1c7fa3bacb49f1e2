using Autodesk.Revit.UI;

using System.Windows;
using System.Windows.Controls;

using UserControl = System.Windows.Controls.UserControl;

namespace JalsaVo.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterRuleUserControl.xaml
/// </summary>
public partial class FilterRuleUserControl : UserControl
{
    /// <summary>
    /// Builds cbSearchBy, cbFilterCriterias and tbSearch from the XAML; they are null before this.
    /// </summary>
    public FilterRuleUserControl()
    {
        InitializeComponent();
    }
}
