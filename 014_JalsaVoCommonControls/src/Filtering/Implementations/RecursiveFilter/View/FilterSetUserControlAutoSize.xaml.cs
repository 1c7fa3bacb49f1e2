using System.Windows;
using System.Windows.Controls;

using UserControl = System.Windows.Controls.UserControl;

namespace JalsaVo.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize : UserControl
{
    /// <summary>
    /// Loads the XAML, which declares no child elements, so the control starts empty.
    /// </summary>
    public FilterSetUserControlAutoSize()
    {
        InitializeComponent();
    }
}
