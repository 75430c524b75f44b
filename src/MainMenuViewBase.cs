/*
 * Base for the main menu view: it fixes the identifier "MainMenu" and the MainMenuViewModel type,
 * and exposes the model cast to that type. Each Execute method runs the matching command on that
 * model.
 */
using System;

[DiagramInfo("SpaceStrategy")]
public abstract class MainMenuViewBase : ViewBase {
	protected MainMenuViewBase() {
	}
	
	public override string DefaultIdentifier {
		get { return "MainMenu"; }
	}
	
	public override Type ViewModelType {
		get { return typeof(MainMenuViewModel); }
	}
	
	public MainMenuViewModel MainMenu {
		// The hard cast throws InvalidCastException if ViewModelObject holds a non-null model of
		// another type.
		get { return (MainMenuViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<MainMenuController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel) {
	}
	
	public virtual void ExecuteStartNewGame() {
		ExecuteCommand(MainMenu.StartNewGame);
	}
	
	public virtual void ExecuteLoadGame() {
		ExecuteCommand(MainMenu.LoadGame);
	}
	
	public virtual void ExecuteLoadTravelGame() {
		ExecuteCommand(MainMenu.LoadTravelGame);
	}
}
