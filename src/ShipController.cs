/// <summary>
/// CreateEmpty makes a new ShipViewModel for each request.
/// </summary>
public class ShipController : Controller {
	public override ViewModel CreateEmpty() {
		return new ShipViewModel();
	}
}
