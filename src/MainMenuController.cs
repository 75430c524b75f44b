/// <summary>
/// CreateEmpty returns a new MainMenuViewModel on every call.
/// </summary>
public class MainMenuController : Controller {
	public override ViewModel CreateEmpty() {
		return new MainMenuViewModel();
	}
}
