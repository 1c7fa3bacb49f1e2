using Autodesk.Revit.UI;

using System.Windows;
using System.Windows.Controls;

using UserControl = System.Windows.Controls.UserControl;

namespace JalsaVo.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlFixedSize.xaml
/// </summary>
public partial class FilterSetUserControlFixedSize : UserControl
{
    /// <summary>
    /// Loads the XAML; its markup declares no child elements, so the control starts empty.
    /// </summary>
    public FilterSetUserControlFixedSize()
    {
        InitializeComponent();
    }
}
