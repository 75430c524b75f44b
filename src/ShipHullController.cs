/// <summary>
/// Each CreateEmpty call returns a new ShipHullViewModel.
/// </summary>
public class ShipHullController : Controller {
	public override ViewModel CreateEmpty() {
		return new ShipHullViewModel();
	}
}
