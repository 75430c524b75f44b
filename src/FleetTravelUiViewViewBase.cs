/*
 * Binds a fleet's CurrentPosition property to CurrentPositionChanged, an empty virtual hook, and
 * takes its model from the FleetController resolved from GameManager.Container.
 */
using UnityEngine;

public class FleetTravelUiViewViewBase : FleetViewBase {
	[UFRequireInstanceMethod("CurrentPositionChanged")]
	[UFToggleGroup("CurrentPosition")]
	[HideInInspector]
	public bool _BindCurrentPosition = true;

	public FleetTravelUiViewViewBase() {
	}

	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<FleetController>());
	}
	
	public virtual void CurrentPositionChanged(FleetPosition value) {
	}
	
	public override void Bind() {
		base.Bind();
		// The binding is skipped entirely when the flag is false.
		if (_BindCurrentPosition)
			ViewBindings.BindProperty(this, Fleet._CurrentPositionProperty, CurrentPositionChanged, true);
	}
}
