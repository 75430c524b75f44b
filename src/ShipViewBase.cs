/*
 * Binds a view to ShipViewModel under the identifier Ship; CreateModel asks the container's
 * ShipController.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class ShipViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "Ship"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(ShipViewModel); }
	}
	
	public ShipViewModel Ship {
		// This cast throws for a view model of another type.
		get { return (ShipViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<ShipController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
