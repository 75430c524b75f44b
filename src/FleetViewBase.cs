/*
 * Binds a view to FleetViewModel under the identifier Fleet, requesting its model from the
 * registered FleetController.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class FleetViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "Fleet"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(FleetViewModel); }
	}
	
	public FleetViewModel Fleet {
		// This cast throws if the view holds another view model type.
		get { return (FleetViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<FleetController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
