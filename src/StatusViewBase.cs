/*
 * Binds a view to StatusViewModel under the identifier Status, and requests its model from the
 * StatusController that the scene manager registers.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class StatusViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "Status"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(StatusViewModel); }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<StatusController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
