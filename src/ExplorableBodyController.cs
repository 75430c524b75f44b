/// <summary>
/// Each CreateEmpty call returns a new ExplorableBodyViewModel; the scene manager registers one
/// controller.
/// </summary>
public class ExplorableBodyController : Controller {
	public override ViewModel CreateEmpty() {
		return new ExplorableBodyViewModel();
	}
}
