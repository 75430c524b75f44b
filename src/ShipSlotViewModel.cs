/// <summary>
/// Holds the installed ItemViewModel, with commands to install and deinstall it.
/// </summary>
public class ShipSlotViewModel : ViewModel {
	public P<ItemViewModel> _ItemProperty = new P<ItemViewModel>();
	public ICommand InstallItem = new Command();
	public ICommand DeinstallItem = new Command();
}
