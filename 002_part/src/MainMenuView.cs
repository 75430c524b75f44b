public class MainMenuView : MainMenuViewBase {
}
