using System.Windows.Controls;

namespace JalsaVo.CommonControls.LoadFamilies;

public partial class MultiSelectItemsControlListView : UserControl
{
    /// <summary>
    /// Loads the XAML; lvProvidedLibraries is null until this runs.
    /// </summary>
    public MultiSelectItemsControlListView() => InitializeComponent();
}
