/// <summary>
/// Empty class; the game root manager view model holds the current one.
/// </summary>
public class Battle {
}
