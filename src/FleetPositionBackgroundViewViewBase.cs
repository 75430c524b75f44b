/*
 * Fleet view that reports changes to the fleet's current and target positions through two empty
 * virtual handlers, each binding switchable by a flag that is read when Bind runs.
 */
using UnityEngine;

public class FleetPositionBackgroundViewViewBase : FleetViewBase
{
    // CurrentPosition
	[UFRequireInstanceMethod("CurrentPositionChanged")]
	[UFToggleGroup("CurrentPosition")]
	[HideInInspector]
	public bool _BindCurrentPosition = true;  // Call CurrentPositionChanged()

    // TargetPosition
	[UFRequireInstanceMethod("TargetPositionChanged")]
	[UFToggleGroup("TargetPosition")]
	[HideInInspector]
	public bool _BindTargetPosition = true;  // Call TargetPositionChanged()

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<FleetController>());
    }
    // Called when view model property changed: CurrentPosition
    public virtual void CurrentPositionChanged(FleetPosition value)
    {}
    // Called when view model property changed: TargetPosition
    public virtual void TargetPositionChanged(FleetPosition value)
    {}
    public override void Bind()
    {
        base.Bind();
        // Each flag is read only here, so clearing it after Bind has run leaves the binding in
        // place; a subclass that overrides CurrentPositionChanged receives the new FleetPosition
        // on each change.
        if (_BindCurrentPosition)
        {
            ViewBindings.BindProperty(this, Fleet._CurrentPositionProperty, CurrentPositionChanged);
        }
        if (_BindTargetPosition)
        {
            ViewBindings.BindProperty(this, Fleet._TargetPositionProperty, TargetPositionChanged);
        }
    }
}
