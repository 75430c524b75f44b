/// <summary>
/// Returns a new, empty GalaxyViewModel whenever CreateEmpty is called.
/// </summary>
public class GalaxyController : Controller {
	public override ViewModel CreateEmpty() {
		return new GalaxyViewModel();
	}
}
