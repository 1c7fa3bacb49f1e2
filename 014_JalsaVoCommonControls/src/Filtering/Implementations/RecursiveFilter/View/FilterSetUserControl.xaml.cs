using Autodesk.Revit.UI;

using System.Windows;
using System.Windows.Controls;

using UserControl = System.Windows.Controls.UserControl;

namespace JalsaVo.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl : UserControl
{
    /// <summary>
    /// Loads the XAML, which declares no children; the control starts with no content.
    /// </summary>
    public FilterSetUserControl()
    {
        InitializeComponent();
    }
}
