/*
 * Binds a view to StoryEventManagerViewModel under the identifier StoryEventManager. Its model
 * comes from the StoryEventManagerController that the scene manager registers in the container on
 * Awake.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class StoryEventManagerViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "StoryEventManager"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(StoryEventManagerViewModel); }
	}
	
	public StoryEventManagerViewModel StoryEventManager {
		// This cast throws if the view holds another view model type.
		get { return (StoryEventManagerViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<StoryEventManagerController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
