/*
 * Fleet view that receives each new CurrentPosition value of the fleet through
 * CurrentPositionChanged, with its model supplied via a FleetController.
 */
using UnityEngine;

public class StellarSystemFleetViewViewBase : FleetViewBase
{
    // CurrentPosition
	[UFRequireInstanceMethod("CurrentPositionChanged")]
	[UFToggleGroup("CurrentPosition")]
	[HideInInspector]
	public bool _BindCurrentPosition = true;  // Call CurrentPositionChanged()

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<FleetController>());
    }
    // Called when view model property changed: CurrentPosition
    public virtual void CurrentPositionChanged(FleetPosition value)
    {}
    public override void Bind()
    {
        base.Bind();
        // Clearing the flag before Bind skips the binding, leaving CurrentPositionChanged uncalled
        // by this class.
        if (_BindCurrentPosition)
        {
            ViewBindings.BindProperty(this, Fleet._CurrentPositionProperty, CurrentPositionChanged);
        }
    }
}
