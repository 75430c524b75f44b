/// <summary>
/// Each CreateEmpty call yields a separate, new ItemViewModel.
/// </summary>
public class ItemController : Controller {
	public override ViewModel CreateEmpty() {
		return new ItemViewModel();
	}
}
