/// <summary>
/// Each CreateEmpty call returns a fresh StatusViewModel.
/// </summary>
public class StatusController : Controller {
	public override ViewModel CreateEmpty() {
		return new StatusViewModel();
	}
}
