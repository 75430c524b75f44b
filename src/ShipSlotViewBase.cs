/*
 * Binds a view to ShipSlotViewModel under the identifier ShipSlot, requesting its model through
 * the ShipSlotController that the scene manager registers.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class ShipSlotViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "ShipSlot"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(ShipSlotViewModel); }
	}
	
	public ShipSlotViewModel ShipSlot {
		// This cast throws when another view model type is held.
		get { return (ShipSlotViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<ShipSlotController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
