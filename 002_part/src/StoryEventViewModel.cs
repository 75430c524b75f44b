public class StoryEventViewModel : ViewModel {
}
