/// <summary>
/// CreateEmpty makes a new StellarSystemViewModel for each request.
/// </summary>
public class StellarSystemController : Controller {
	public override ViewModel CreateEmpty() {
		return new StellarSystemViewModel();
	}
}
