/// <summary>
/// Empty view model; fleets hold planet and system status triggers of it.
/// </summary>
public class StatusViewModel : ViewModel {
}
