public class MapExplorableBodyView : MapExplorableBodyViewViewBase {
}
