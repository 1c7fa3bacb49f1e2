/*
 * WPF user control whose only logic loads its XAML through InitializeComponent.
 */
using System.Windows.Controls;

namespace JalsaVo.Revit.FramingDimensioning.UI.Views;

public partial class MeasureDetailsView : UserControl
{
    public MeasureDetailsView()
    {
        InitializeComponent();
    }
}
