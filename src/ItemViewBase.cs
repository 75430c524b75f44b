/*
 * Binds a view to ItemViewModel under the identifier Item, requesting its model from the
 * registered ItemController.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class ItemViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "Item"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(ItemViewModel); }
	}
	
	public ItemViewModel Item {
		// This cast throws for any other view model type.
		get { return (ItemViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<ItemController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
