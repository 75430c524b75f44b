// Stand-in for uFrame's container: one registered instance for each type.
using System;
using System.Collections.Generic;

public class GameContainer
{
    readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

    public void RegisterInstance<T>(T instance)
    {
        instances[typeof(T)] = instance;
    }

    public T Resolve<T>()
    {
        return (T)instances[typeof(T)];
    }
}
