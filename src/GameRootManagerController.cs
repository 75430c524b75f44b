/// <summary>
/// CreateEmpty makes a new GameRootManagerViewModel each time it is called.
/// </summary>
public class GameRootManagerController : Controller {
	public override ViewModel CreateEmpty() {
		return new GameRootManagerViewModel();
	}
}
