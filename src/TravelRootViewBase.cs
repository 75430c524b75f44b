/*
 * Binds a view to TravelRootViewModel under the identifier TravelRoot, requesting its model
 * through the TravelRootController that the scene manager registers.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class TravelRootViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "TravelRoot"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(TravelRootViewModel); }
	}
	
	public TravelRootViewModel TravelRoot {
		// This cast throws when another view model type is held.
		get { return (TravelRootViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<TravelRootController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
