using System.Collections.ObjectModel;

namespace SeldaNix.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// Adds no members, so it behaves exactly as ObservableCollection&lt;T&gt;.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
