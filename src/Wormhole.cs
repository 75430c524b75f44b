/// <summary>
/// Empty class; the galaxy view model keeps a collection of them.
/// </summary>
public class Wormhole {
}
