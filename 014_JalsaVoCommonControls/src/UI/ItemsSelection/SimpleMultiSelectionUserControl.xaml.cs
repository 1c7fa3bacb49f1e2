/*
 * WPF user control code-behind whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace JalsaVo.CommonControls.UI.ItemsSelection;

public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl() => InitializeComponent();
}
