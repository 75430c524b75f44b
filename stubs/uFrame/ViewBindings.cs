// Stand-in for uFrame's ViewBindings: hooks a view's methods to its model; a destroyed view gets no more calls.
using System;

public static class ViewBindings
{
    /// <summary>
    /// Calls changed with the current value at once, then on each set; with onlyWhenChanged, not when the value is equal.
    /// </summary>
    public static void BindProperty<T>(ViewBase view, P<T> property, Action<T> changed, bool onlyWhenChanged = true)
    {
        changed(property.Value);
        property.ValueChanged += (previous, value) =>
        {
            if (view && !(onlyWhenChanged && Equals(previous, value)))
                changed(value);
        };
    }

    public static void BindCommandExecuted(ViewBase view, ICommand command, Action executed)
    {
        command.Executed += () =>
        {
            if (view)
                executed();
        };
    }

    /// <summary>
    /// Calls added for each item already there, then added or removed as items come and go.
    /// </summary>
    public static void BindCollection<T>(ViewBase view, ModelCollection<T> collection, Action<T> added, Action<T> removed)
    {
        foreach (T item in collection)
            added(item);
        collection.CollectionChanged += (sender, change) =>
        {
            if (!view)
                return;
            if (change.OldItems != null)
                foreach (T item in change.OldItems)
                    removed(item);
            if (change.NewItems != null)
                foreach (T item in change.NewItems)
                    added(item);
        };
    }
}
