/// <summary>
/// CreateEmpty gives a fresh FleetViewModel on each call, never a shared one.
/// </summary>
public class FleetController : Controller {
	public override ViewModel CreateEmpty() {
		return new FleetViewModel();
	}
}
