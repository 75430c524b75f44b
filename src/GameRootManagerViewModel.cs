/// <summary>
/// Holds the current Battle and a FinishCurrentQuest command.
/// </summary>
public class GameRootManagerViewModel : ViewModel {
	public P<Battle> _CurrentBattleProperty = new P<Battle>();
	public ICommand FinishCurrentQuest = new Command();
}
