/*
 * Ties a view to ExplorableBodyViewModel under the identifier ExplorableBody. Its model comes from
 * the ExplorableBodyController that the scene manager registers in the container.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class ExplorableBodyViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "ExplorableBody"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(ExplorableBodyViewModel); }
	}
	
	public ExplorableBodyViewModel ExplorableBody {
		// This cast throws when the view holds a view model of another type.
		get { return (ExplorableBodyViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<ExplorableBodyController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
