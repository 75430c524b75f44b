/// <summary>
/// Adds nothing to MapExplorableBodyViewViewBase; it only inherits that base's behaviour.
/// </summary>
public class MapExplorableBodyView : MapExplorableBodyViewViewBase {
}
