/// <summary>
/// Three menu commands; Program subscribes to the Executed event of StartNewGame.
/// </summary>
public class MainMenuViewModel : ViewModel {
	public ICommand StartNewGame = new Command();
	public ICommand LoadGame = new Command();
	public ICommand LoadTravelGame = new Command();
}
