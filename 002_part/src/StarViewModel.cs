public class StarViewModel : ExplorableBodyViewModel {
}
