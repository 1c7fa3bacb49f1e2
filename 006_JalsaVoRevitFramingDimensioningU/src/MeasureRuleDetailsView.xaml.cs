/*
 * Code-behind with no logic beyond InitializeComponent loading the control's XAML.
 */
using System.Windows.Controls;

namespace JalsaVo.Revit.FramingDimensioning.UI.Views;

public partial class MeasureRuleDetailsView : UserControl
{
    public MeasureRuleDetailsView()
    {
        InitializeComponent();
    }
}
