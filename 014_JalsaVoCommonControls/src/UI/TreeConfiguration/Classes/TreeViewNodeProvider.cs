using System.Collections.ObjectModel;
using JalsaVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace JalsaVo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One node of the configuration tree with its tabs.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public string Header { get; }
        public ObservableCollection<ITreeViewTabProvider> Tabs { get; }
        public string Id { get; }
        public string ImageResourceName { get; set; }
        public object Data { get; set; }

        public TreeViewNodeProvider(string header, ObservableCollection<ITreeViewTabProvider> tabs, string id)
        {
            Header = header;
            Tabs = tabs;
            Id = id;
        }
    }
}
