public class CloseUpExplorableBodyView : CloseUpExplorableBodyViewViewBase {
}
