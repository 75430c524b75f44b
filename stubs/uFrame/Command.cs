// Stand-in for uFrame's command: executing it tells its listeners that it ran.
using System;

public class Command : ICommand
{
    public event Action Executed;

    public void Execute()
    {
        if (Executed != null)
            Executed();
    }
}
