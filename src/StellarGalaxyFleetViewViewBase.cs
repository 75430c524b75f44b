/*
 * Fleet view base that requests its model from the resolved FleetController and, when the flag
 * allows, sends CurrentPosition changes to the empty virtual CurrentPositionChanged hook.
 */
using UnityEngine;

public class StellarGalaxyFleetViewViewBase : FleetViewBase {
	[UFRequireInstanceMethod("CurrentPositionChanged")]
	[HideInInspector]
	[UFToggleGroup("CurrentPosition")]
	public bool _BindCurrentPosition = true;
	
	public StellarGalaxyFleetViewViewBase() {
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<FleetController>());
	}

	public virtual void CurrentPositionChanged(FleetPosition value) {
	}
	
	public override void Bind() {
		// The base class binds before this class adds its own binding.
		base.Bind();
		if (_BindCurrentPosition)
			ViewBindings.BindProperty(this, Fleet._CurrentPositionProperty, CurrentPositionChanged, true);
	}
}
