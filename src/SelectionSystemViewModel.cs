/// <summary>
/// Empty view model created by SelectionSystemController.CreateEmpty.
/// </summary>
public class SelectionSystemViewModel : ViewModel {
}
