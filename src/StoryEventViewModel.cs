/// <summary>
/// Empty view model that explorable bodies and the story event manager collect.
/// </summary>
public class StoryEventViewModel : ViewModel {
}
