/// <summary>
/// Each CreateEmpty call creates a fresh SelectionSystemViewModel.
/// </summary>
public class SelectionSystemController : Controller {
	public override ViewModel CreateEmpty() {
		return new SelectionSystemViewModel();
	}
}
