// Stand-in for uFrame's ICommand: a command that can be executed and tells its listeners that it ran.
using System;

public interface ICommand
{
    event Action Executed;

    void Execute();
}
