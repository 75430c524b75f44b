/// <summary>
/// CreateEmpty gives a new ShipSlotViewModel on each call.
/// </summary>
public class ShipSlotController : Controller {
	public override ViewModel CreateEmpty() {
		return new ShipSlotViewModel();
	}
}
