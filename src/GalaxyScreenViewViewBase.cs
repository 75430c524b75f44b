/*
 * Connects a galaxy view to the Systems and Wormholes collections of its model, which comes
 * through the GalaxyController from GameManager.Container. Each collection gets an added hook and
 * a removed hook, all empty and virtual, so subclasses supply the behaviour.
 */
using UnityEngine;

public class GalaxyScreenViewViewBase : GalaxyViewBase {
	[HideInInspector]
	[UFToggleGroup("Systems")]
	public bool _BindSystems = true;

	[UFToggleGroup("Wormholes")]
	[HideInInspector]
	public bool _BindWormholes = true;

	public GalaxyScreenViewViewBase() {
	}

	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<GalaxyController>());
	}
	
	public virtual void SystemsAdded(StellarSystemViewModel item) {
	}
	
	public virtual void SystemsRemoved(StellarSystemViewModel item) {
	}
	
	public virtual void WormholesAdded(Wormhole item) {
	}

	public virtual void WormholesRemoved(Wormhole item) {
	}
	
	public override void Bind() {
		base.Bind();
		// Each flag gates only its own collection.
		if (_BindSystems)
			ViewBindings.BindCollection(this, Galaxy._SystemsProperty, SystemsAdded, SystemsRemoved);
		if (_BindWormholes)
			ViewBindings.BindCollection(this, Galaxy._WormholesProperty, WormholesAdded, WormholesRemoved);
	}
}
