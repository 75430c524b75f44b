// Stand-in for uFrame's ModelCollection<T>: a collection that tells of items added and removed.
using System.Collections.ObjectModel;

public class ModelCollection<T> : ObservableCollection<T>
{
}
