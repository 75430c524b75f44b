public class StatusViewModel : ViewModel {
}
