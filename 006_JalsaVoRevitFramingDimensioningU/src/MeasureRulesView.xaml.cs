/*
 * WPF user control; its constructor just builds the XAML-defined tree via InitializeComponent.
 */
using System.Windows.Controls;

namespace JalsaVo.Revit.FramingDimensioning.UI.Views;

public partial class MeasureRulesView : UserControl
{
    public MeasureRulesView()
    {
        InitializeComponent();
    }
}
