/// <summary>
/// Holds only whether the ship hull is selected.
/// </summary>
public class ShipHullViewModel : ViewModel {
	public P<bool> _SelectedProperty = new P<bool>();
}
