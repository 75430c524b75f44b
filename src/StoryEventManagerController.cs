/// <summary>
/// Each CreateEmpty call returns a new StoryEventManagerViewModel.
/// </summary>
public class StoryEventManagerController : Controller {
	public override ViewModel CreateEmpty() {
		return new StoryEventManagerViewModel();
	}
}
