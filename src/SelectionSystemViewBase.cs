/*
 * Binds a view to SelectionSystemViewModel under the identifier SelectionSystem; its model is
 * requested from the SelectionSystemController in the container.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class SelectionSystemViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "SelectionSystem"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(SelectionSystemViewModel); }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<SelectionSystemController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
