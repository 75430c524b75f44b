/*
 * Binds a stellar system's Location, Selected and Explored properties to three empty virtual
 * change hooks, each behind its own flag, after the base binding. The model is requested from the
 * StellarSystemController resolved from GameManager.Container.
 */
using UnityEngine;

public class StellarSystemGalaxyViewViewBase : StellarSystemViewBase {
	[HideInInspector]
	[UFRequireInstanceMethod("LocationChanged")]
	[UFToggleGroup("Location")]
	public bool _BindLocation = true;

	[UFRequireInstanceMethod("SelectedChanged")]
	[HideInInspector]
	[UFToggleGroup("Selected")]
	public bool _BindSelected = true;

	[HideInInspector]
	[UFRequireInstanceMethod("ExploredChanged")]
	[UFToggleGroup("Explored")]
	public bool _BindExplored = true;

	public StellarSystemGalaxyViewViewBase() {
	}

	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<StellarSystemController>());
	}
	
	public virtual void LocationChanged(Vector3 value) {
	}
	
	public virtual void SelectedChanged(bool value) {
	}
	
	public virtual void ExploredChanged(bool value) {
	}
	
	public override void Bind() {
		base.Bind();
		// The three bindings run in this order and do not depend on one another, so any subset can
		// be disabled.
		if (_BindLocation)
			ViewBindings.BindProperty(this, StellarSystem._LocationProperty, LocationChanged, true);
		if (_BindSelected)
			ViewBindings.BindProperty(this, StellarSystem._SelectedProperty, SelectedChanged, true);
		if (_BindExplored)
			ViewBindings.BindProperty(this, StellarSystem._ExploredProperty, ExploredChanged, true);
	}
}
