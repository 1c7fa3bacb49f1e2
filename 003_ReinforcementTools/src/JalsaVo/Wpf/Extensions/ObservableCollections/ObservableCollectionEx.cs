using System.Collections.ObjectModel;

namespace JalsaVo.Wpf.Extensions.ObservableCollections;

public class ObservableCollectionEx<T> : ObservableCollection<T>
{
}
