/*
 * Code-behind for a WPF user control; all setup is InitializeComponent, which loads the XAML.
 */
using System.Windows.Controls;

namespace JalsaVo.Revit.FramingDimensioning.UI.Views;

public partial class MeasureDetailsSectionView : UserControl
{
    public MeasureDetailsSectionView()
    {
        InitializeComponent();
    }
}
