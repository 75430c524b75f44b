/*
 * Binds a view to StellarSystemViewModel under the identifier StellarSystem, requesting its model
 * through the StellarSystemController that SpaceStrategySceneManager registers.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class StellarSystemViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "StellarSystem"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(StellarSystemViewModel); }
	}
	
	public StellarSystemViewModel StellarSystem {
		// This cast throws when another view model type is held.
		get { return (StellarSystemViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<StellarSystemController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
