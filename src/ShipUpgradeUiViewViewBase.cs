/*
 * Ship upgrade view with two hooks: one runs after the ship's ConfigurationChanged command
 * executes, the other receives each new Selected value; the model comes from a ShipController.
 */
using UnityEngine;

public class ShipUpgradeUiViewViewBase : ShipViewBase
{
    // ConfigurationChanged
	[UFToggleGroup("ConfigurationChanged")]
	[HideInInspector]
	public bool _BindConfigurationChanged = true;  // Call ConfigurationChangedExecuted() when command executed

    // Selected
	[UFRequireInstanceMethod("SelectedChanged")]
	[UFToggleGroup("Selected")]
	[HideInInspector]
	public bool _BindSelected = true;  // Call SelectedChanged()

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<ShipController>());
    }
    # region Command Handlers

    // Called when command executed: ConfigurationChanged
    public virtual void ConfigurationChangedExecuted()
    {}
    #endregion
    // Called when view model property changed: Selected
    public virtual void SelectedChanged(bool value)
    {}
    public override void Bind()
    {
        base.Bind();
        // The command binding is added before the property binding, and the two flags are
        // independent, so either hook can be turned off alone.
        if (_BindConfigurationChanged)
        {
            ViewBindings.BindCommandExecuted(this, Ship.ConfigurationChanged, ConfigurationChangedExecuted);
        }
        if (_BindSelected)
        {
            ViewBindings.BindProperty(this, Ship._SelectedProperty, SelectedChanged);
        }
    }
}
