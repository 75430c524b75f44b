using System;

/// <summary>
/// The example's fleet view: it prints what its hooks receive.
/// </summary>
public class PrintingFleetView : CloseFleetViewViewBase
{
    public override void CurrentPositionChanged(FleetPosition value)
    {
        Console.WriteLine("fleet view: current position {0}", value == null ? "not set" : "set");
    }

    public override void NextStepExecuted()
    {
        Console.WriteLine("fleet view: next step executed");
    }

    public override void JournalAdded(JournalEntry item)
    {
        Console.WriteLine("fleet view: journal entry added");
    }
}
