using JalsaVo.Microsoft.Xaml.Behaviors;
using System.Windows.Controls;

namespace JalsaVo.CommonControls.UI.ItemsSelection
{
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Loads the markup layout; must precede element access.
            InitializeComponent();
        }
    }
}
