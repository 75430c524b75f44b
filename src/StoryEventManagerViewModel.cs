/// <summary>
/// Queues pending story events and offers an AddEvent command.
/// </summary>
public class StoryEventManagerViewModel : ViewModel {
	public ModelCollection<StoryEventViewModel> _PendingEventsProperty = new ModelCollection<StoryEventViewModel>();
	public ICommand AddEvent = new Command();
}
