public class SelectionSystemViewModel : ViewModel {
}
