/// <summary>
/// Adds nothing to CloseUpExplorableBodyViewViewBase; it only inherits that base's behaviour.
/// </summary>
public class CloseUpExplorableBodyView : CloseUpExplorableBodyViewViewBase {
}
