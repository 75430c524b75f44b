using UnityEngine;
using System.Linq;
using UnityEngine.Events;
using System.ComponentModel;

/// <summary>
/// Base view for the fleet status popup. Each of the six bindings below is made only while its
/// _Bind flag is set, and each can be switched off per view.
/// </summary>
public class FleetNewStatusPopupViewBase : FleetViewBase
{
    // Statuses
	[UFToggleGroup("Statuses")]
	[HideInInspector]
	public bool _BindStatuses = true;  // Call StatusesAdded() when element is added, StatusesRemoved() when is removed

    // Ships
	[UFToggleGroup("Ships")]
	[HideInInspector]
	public bool _BindShips = true;  // Call ShipsAdded() when element is added, ShipsRemoved() when is removed

    // Journal
	[UFToggleGroup("Journal")]
	[HideInInspector]
	public bool _BindJournal = true;  // Call JournalAdded() when element is added, JournalRemoved() when is removed

    // PlanetStatusTrigger
	[UFToggleGroup("PlanetStatusTrigger")]
	[HideInInspector]
	public bool _BindPlanetStatusTrigger = true;  // Call PlanetStatusTriggerChanged()

    // SystemStatusTrigger
	[UFToggleGroup("SystemStatusTrigger")]
	[HideInInspector]
	public bool _BindSystemStatusTrigger = true;  // Call SystemStatusTriggerChanged()

    // OtherStatusTrigger
	[UFToggleGroup("OtherStatusTrigger")]
	[HideInInspector]
	public bool _BindOtherStatusTrigger = true;  // Call OtherStatusTriggerChanged()

    /// <summary>
    /// Resolves the fleet controller from the game container, so the container must hold one before
    /// this view builds its own model.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<FleetController>());
    }
    // Called when data element added in view model: Statuses
    public virtual void StatusesAdded(ActiveStatusViewModel item)
    {}
    // Called when data element removed from view model: Statuses
    public virtual void StatusesRemoved(ActiveStatusViewModel item)
    {}
    // Called when data element added in view model: Ships
    public virtual void ShipsAdded(ShipViewModel item)
    {}
    // Called when data element removed from view model: Ships
    public virtual void ShipsRemoved(ShipViewModel item)
    {}
    // Called when data element added in view model: Journal
    public virtual void JournalAdded(JournalEntry item)
    {}
    // Called when data element removed from view model: Journal
    public virtual void JournalRemoved(JournalEntry item)
    {}
    // Called when view model property changed: PlanetStatusTrigger
    public virtual void PlanetStatusTriggerChanged(StatusViewModel value)
    {}
    // Called when view model property changed: SystemStatusTrigger
    public virtual void SystemStatusTriggerChanged(StatusViewModel value)
    {}
    // Called when view model property changed: OtherStatusTrigger
    public virtual void OtherStatusTriggerChanged(ActiveStatusViewModel value)
    {}
    /// <summary>
    /// base.Bind() runs first so the fleet bindings of the base view exist before these are added.
    /// A cleared flag skips its binding, and the matching hook is then never called.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (_BindStatuses)
        {
            // Statuses, Ships and Journal are collections, so each gets both an added and a
            // removed hook.
            ViewBindings.BindCollection(this, Fleet._StatusesProperty, StatusesAdded, StatusesRemoved);
        }
        if (_BindShips)
        {
            ViewBindings.BindCollection(this, Fleet._ShipsProperty, ShipsAdded, ShipsRemoved);
        }
        if (_BindJournal)
        {
            ViewBindings.BindCollection(this, Fleet._JournalProperty, JournalAdded, JournalRemoved);
        }
        if (_BindPlanetStatusTrigger)
        {
            // The three status triggers are single properties, so each reports only through its
            // own Changed hook.
            ViewBindings.BindProperty(this, Fleet._PlanetStatusTriggerProperty, PlanetStatusTriggerChanged);
        }
        if (_BindSystemStatusTrigger)
        {
            ViewBindings.BindProperty(this, Fleet._SystemStatusTriggerProperty, SystemStatusTriggerChanged);
        }
        if (_BindOtherStatusTrigger)
        {
            ViewBindings.BindProperty(this, Fleet._OtherStatusTriggerProperty, OtherStatusTriggerChanged);
        }
    }
}
