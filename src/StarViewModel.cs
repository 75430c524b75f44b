/// <summary>
/// Reuses every ExplorableBodyViewModel field unchanged; StarController creates it.
/// </summary>
public class StarViewModel : ExplorableBodyViewModel {
}
