/// <summary>
/// CreateEmpty gives a new TravelRootViewModel on every call.
/// </summary>
public class TravelRootController : Controller {
	public override ViewModel CreateEmpty() {
		return new TravelRootViewModel();
	}
}
