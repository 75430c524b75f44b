// Stand-in for uFrame's P<T>: a model property that tells of each value set.
using System;

public class P<T>
{
    T current;

    /// <summary>
    /// Raised on each set with the previous value and the new one.
    /// </summary>
    public event Action<T, T> ValueChanged;

    public T Value
    {
        get { return current; }
        set
        {
            T previous = current;
            current = value;
            if (ValueChanged != null)
                ValueChanged(previous, value);
        }
    }
}
