/// <summary>
/// Empty view model; fleets and ships keep collections of it as statuses.
/// </summary>
public class ActiveStatusViewModel : ViewModel {
}
