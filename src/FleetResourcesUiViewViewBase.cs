/*
 * Fleet UI view that calls ConfigurationChangedExecuted whenever the fleet's ConfigurationChanged
 * command executes, unless the flag is cleared before Bind runs.
 */
using UnityEngine;
using UnityEngine.Events;

public class FleetResourcesUiViewViewBase : FleetViewBase
{
    // ConfigurationChanged
	[UFToggleGroup("ConfigurationChanged")]
	[HideInInspector]
	public bool _BindConfigurationChanged = true;  // Call ConfigurationChangedExecuted() when command executed

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<FleetController>());
    }
    # region Command Handlers

    // Called when command executed: ConfigurationChanged
    public virtual void ConfigurationChangedExecuted()
    {}
    #endregion
    public override void Bind()
    {
        // Base bindings are set up first, then the command hook is added on top of them.
        base.Bind();
        if (_BindConfigurationChanged)
        {
            ViewBindings.BindCommandExecuted(this, Fleet.ConfigurationChanged, ConfigurationChangedExecuted);
        }
    }
}
