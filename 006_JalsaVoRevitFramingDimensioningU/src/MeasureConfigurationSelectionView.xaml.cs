/*
 * WPF user control code-behind whose constructor only calls InitializeComponent to load its XAML.
 */
using System.Windows.Controls;

namespace JalsaVo.Revit.FramingDimensioning.UI.Views;

public partial class MeasureConfigurationSelectionView : UserControl
{
    public MeasureConfigurationSelectionView()
    {
        InitializeComponent();
    }
}
