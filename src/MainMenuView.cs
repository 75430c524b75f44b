/// <summary>
/// Inherits everything from MainMenuViewBase; Program adds it and calls ExecuteStartNewGame.
/// </summary>
public class MainMenuView : MainMenuViewBase {
}
