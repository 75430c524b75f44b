/// <summary>
/// Holds an item's level; a ship slot refers to one ItemViewModel.
/// </summary>
public class ItemViewModel : ViewModel {
	public P<int> _LevelProperty = new P<int>();
}
