/// <summary>
/// Holds the travel screen's mode as an observable TravelScreenMode.
/// </summary>
public class TravelRootViewModel : ViewModel {
	public P<TravelScreenMode> _modeProperty = new P<TravelScreenMode>();
}
