/// <summary>
/// Holds a fleet's observable state: current and target positions, the journal, statuses, ships,
/// three status triggers, and the NextStep and ConfigurationChanged commands. Each field is built
/// with the model, so none of them starts null. Program sets the current position, executes
/// NextStep and adds a journal entry.
/// </summary>
public class FleetViewModel : ViewModel {
	public P<FleetPosition> _CurrentPositionProperty = new P<FleetPosition>();
	public P<FleetPosition> _TargetPositionProperty = new P<FleetPosition>();
	public ModelCollection<JournalEntry> _JournalProperty = new ModelCollection<JournalEntry>();
	public ModelCollection<ActiveStatusViewModel> _StatusesProperty = new ModelCollection<ActiveStatusViewModel>();
	public ModelCollection<ShipViewModel> _ShipsProperty = new ModelCollection<ShipViewModel>();
	public P<StatusViewModel> _PlanetStatusTriggerProperty = new P<StatusViewModel>();
	public P<StatusViewModel> _SystemStatusTriggerProperty = new P<StatusViewModel>();
	public P<ActiveStatusViewModel> _OtherStatusTriggerProperty = new P<ActiveStatusViewModel>();
	public ICommand NextStep = new Command();
	public ICommand ConfigurationChanged = new Command();
}
