/// <summary>
/// CreateEmpty returns a new StarViewModel each time it is called.
/// </summary>
public class StarController : Controller {
	public override ViewModel CreateEmpty() {
		return new StarViewModel();
	}
}
