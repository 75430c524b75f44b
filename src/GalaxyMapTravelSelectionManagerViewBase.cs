/*
 * Binds the travel root's mode property to the empty virtual hook modeChanged, and takes its model
 * from the TravelRootController resolved from GameManager.Container.
 */
using UnityEngine;

public class GalaxyMapTravelSelectionManagerViewBase : TravelRootViewBase {
	[HideInInspector]
	[UFRequireInstanceMethod("modeChanged")]
	[UFToggleGroup("mode")]
	public bool _Bindmode = true;

	public GalaxyMapTravelSelectionManagerViewBase() {
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<TravelRootController>());
	}
	
	public virtual void modeChanged(TravelScreenMode value) {
	}
	
	public override void Bind() {
		base.Bind();
		// With the flag false, this binding makes no calls to modeChanged.
		if (_Bindmode)
			ViewBindings.BindProperty(this, TravelRoot._modeProperty, modeChanged, true);
	}
}
