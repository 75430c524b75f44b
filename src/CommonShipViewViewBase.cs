using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base view for a ship. It binds state properties, three commands, the status collection and the
/// damage trigger.
/// </summary>
public class CommonShipViewViewBase : ShipViewBase
{
    // Selected
	[UFRequireInstanceMethod("SelectedChanged")]
	[UFToggleGroup("Selected")]
	[HideInInspector]
	public bool _BindSelected = true;  // Call SelectedChanged()

    // IsAlive
	[UFToggleGroup("IsAlive")]
	[HideInInspector]
	public bool _BindIsAlive = true;  // Call IsAliveChanged()

    // VariablesChanged
	[UFToggleGroup("VariablesChanged")]
	[HideInInspector]
	public bool _BindVariablesChanged = true;  // Call VariablesChangedExecuted() when command executed

    // NextStep
	[UFToggleGroup("NextStep")]
	[HideInInspector]
	public bool _BindNextStep = true;  // Call NextStepExecuted() when command executed

    // NextBattleStep
	[UFToggleGroup("NextBattleStep")]
	[HideInInspector]
	public bool _BindNextBattleStep = true;  // Call NextBattleStepExecuted() when command executed

    // ShipStatuses
	[UFToggleGroup("ShipStatuses")]
	[HideInInspector]
	public bool _BindShipStatuses = true;  // Call ShipStatusesAdded() when element is added, ShipStatusesRemoved() when is removed

    // DamageAppliedTrigger
	[UFRequireInstanceMethod("DamageAppliedTriggerChanged")]
	[UFToggleGroup("DamageAppliedTrigger")]
	[HideInInspector]
	public bool _BindDamageAppliedTrigger = true;  // Call DamageAppliedTriggerChanged()

    /// <summary>
    /// Needs a ShipController in the game container.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<ShipController>());
    }
    // Called when view model property changed: Selected
    public virtual void SelectedChanged(bool value)
    {}
    // Called when view model property changed: IsAlive
    public virtual void IsAliveChanged(bool value)
    {}
    # region Command Handlers

    // Called when command executed: VariablesChanged
    public virtual void VariablesChangedExecuted()
    {}
    // Called when command executed: NextStep
    public virtual void NextStepExecuted()
    {}
    // Called when command executed: NextBattleStep
    public virtual void NextBattleStepExecuted()
    {}
    #endregion
    // Called when data element added in view model: ShipStatuses
    public virtual void ShipStatusesAdded(ActiveStatusViewModel item)
    {}
    // Called when data element removed from view model: ShipStatuses
    public virtual void ShipStatusesRemoved(ActiveStatusViewModel item)
    {}
    // Called when view model property changed: DamageAppliedTrigger
    public virtual void DamageAppliedTriggerChanged(DamageEffect value)
    {}
    /// <summary>
    /// Properties, commands and the collection all bind only while their flags are set, and only
    /// after base.Bind().
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (_BindSelected)
        {
            ViewBindings.BindProperty(this, Ship._SelectedProperty, SelectedChanged);
        }
        if (_BindIsAlive)
        {
            ViewBindings.BindProperty(this, Ship._IsAliveProperty, IsAliveChanged);
        }
        if (_BindVariablesChanged)
        {
            // Command hooks take no arguments; they only report that the command ran.
            ViewBindings.BindCommandExecuted(this, Ship.VariablesChanged, VariablesChangedExecuted);
        }
        if (_BindNextStep)
        {
            ViewBindings.BindCommandExecuted(this, Ship.NextStep, NextStepExecuted);
        }
        if (_BindNextBattleStep)
        {
            ViewBindings.BindCommandExecuted(this, Ship.NextBattleStep, NextBattleStepExecuted);
        }
        if (_BindShipStatuses)
        {
            // ShipStatuses gets separate added and removed hooks.
            ViewBindings.BindCollection(this, Ship._ShipStatusesProperty, ShipStatusesAdded, ShipStatusesRemoved);
        }
        if (_BindDamageAppliedTrigger)
        {
            // DamageAppliedTriggerChanged receives the DamageEffect value through the property
            // binding.
            ViewBindings.BindProperty(this, Ship._DamageAppliedTriggerProperty, DamageAppliedTriggerChanged);
        }
    }
}
