/*
 * Binds a view to GalaxyViewModel under the identifier Galaxy; CreateModel asks the
 * GalaxyController from the container.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class GalaxyViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "Galaxy"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(GalaxyViewModel); }
	}
	
	public GalaxyViewModel Galaxy {
		// This cast throws for a view model of another type.
		get { return (GalaxyViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<GalaxyController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
