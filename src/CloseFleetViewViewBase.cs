using UnityEngine;
using System.ComponentModel;

/// <summary>
/// Base view for the close-up fleet view. It binds position, the NextStep command and the journal.
/// </summary>
public class CloseFleetViewViewBase : FleetViewBase
{
    // CurrentPosition
	[UFRequireInstanceMethod("CurrentPositionChanged")]
	[UFToggleGroup("CurrentPosition")]
	[HideInInspector]
	public bool _BindCurrentPosition = true;  // Call CurrentPositionChanged()

    // NextStep
	[UFToggleGroup("NextStep")]
	[HideInInspector]
	public bool _BindNextStep = true;  // Call NextStepExecuted() when command executed

    // Journal
	[UFToggleGroup("Journal")]
	[HideInInspector]
	public bool _BindJournal = true;  // Call JournalAdded() when element is added, JournalRemoved() when is removed

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<FleetController>());
    }
    // Called when view model property changed: CurrentPosition
    public virtual void CurrentPositionChanged(FleetPosition value)
    {}
    # region Command Handlers

    // Called when command executed: NextStep
    public virtual void NextStepExecuted()
    {}
    #endregion
    // Called when data element added in view model: Journal
    public virtual void JournalAdded(JournalEntry item)
    {}
    // Called when data element removed from view model: Journal
    public virtual void JournalRemoved(JournalEntry item)
    {}
    /// <summary>
    /// The order below is the order the bindings are made, each one only while its flag is set.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (_BindCurrentPosition)
        {
            ViewBindings.BindProperty(this, Fleet._CurrentPositionProperty, CurrentPositionChanged);
        }
        if (_BindNextStep)
        {
            ViewBindings.BindCommandExecuted(this, Fleet.NextStep, NextStepExecuted);
        }
        if (_BindJournal)
        {
            ViewBindings.BindCollection(this, Fleet._JournalProperty, JournalAdded, JournalRemoved);
        }
    }
}
