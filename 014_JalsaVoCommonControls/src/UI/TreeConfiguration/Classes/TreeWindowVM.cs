using System.Collections.ObjectModel;

namespace JalsaVo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Window view model of a configuration shown as a tree of nodes.
    /// </summary>
    public class TreeWindowVM
    {
        public object Configuration { get; }
        public ObservableCollection<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollection<TreeViewNodeProvider>();

        public TreeWindowVM(object configuration)
        {
            Configuration = configuration;
        }
    }
}
