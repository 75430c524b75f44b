/// <summary>
/// Holds a ship's state: selection, an alive flag, statuses and a damage trigger, plus the commands
/// VariablesChanged, NextStep, NextBattleStep and ConfigurationChanged, all built with the model.
/// </summary>
public class ShipViewModel : ViewModel {
	public P<bool> _SelectedProperty = new P<bool>();
	public P<bool> _IsAliveProperty = new P<bool>();
	public ModelCollection<ActiveStatusViewModel> _ShipStatusesProperty = new ModelCollection<ActiveStatusViewModel>();
	public P<DamageEffect> _DamageAppliedTriggerProperty = new P<DamageEffect>();
	public ICommand VariablesChanged = new Command();
	public ICommand NextStep = new Command();
	public ICommand NextBattleStep = new Command();
	public ICommand ConfigurationChanged = new Command();
}
