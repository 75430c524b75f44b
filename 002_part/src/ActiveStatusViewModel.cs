public class ActiveStatusViewModel : ViewModel {
}
