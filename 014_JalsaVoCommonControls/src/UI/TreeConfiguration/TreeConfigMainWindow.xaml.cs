using System.Windows;
using System.Windows.Controls;
using JalsaVo.CommonControls.UI.TreeConfiguration.Classes;

namespace JalsaVo.CommonControls.UI.TreeConfiguration
{
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow(TreeWindowVM treeWindowVM)
        {
            InitializeComponent();
            DataContext = treeWindowVM;
        }

        /// <summary>
        /// Shows the selected node's tabs, each laid out by the template in the window's resources
        /// keyed by its TAG.
        /// </summary>
        private void OnSelectedNodeChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            NodeTabs.Items.Clear();
            if (e.NewValue is TreeViewNodeProvider node)
            {
                foreach (var tab in node.Tabs)
                {
                    NodeTabs.Items.Add(new TabItem
                    {
                        Header = tab.DisplayName,
                        Content = tab.Data,
                        ContentTemplate = tab.TAG == null ? null : TryFindResource(tab.TAG) as DataTemplate
                    });
                }
            }
        }
    }
}
