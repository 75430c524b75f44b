/*
 * Binds a view to ShipHullViewModel under the identifier ShipHull, requesting its model through
 * the ShipHullController that the scene manager registers.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class ShipHullViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "ShipHull"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(ShipHullViewModel); }
	}
	
	public ShipHullViewModel ShipHull {
		// This cast throws when another view model type is held.
		get { return (ShipHullViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<ShipHullController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
