/*
 * Binds a view to GameRootManagerViewModel under the identifier GameRootManager. CreateModel
 * requests it through the GameRootManagerController that SpaceStrategySceneManager registers on
 * Awake.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class GameRootManagerViewBase : ViewBase {
	public override string DefaultIdentifier {
		get { return "GameRootManager"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(GameRootManagerViewModel); }
	}
	
	public GameRootManagerViewModel GameRootManager {
		// This cast throws if the view holds another model type.
		get { return (GameRootManagerViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<GameRootManagerController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
}
