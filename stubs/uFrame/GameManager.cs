// Stand-in for uFrame's GameManager: it holds the game's container.
public static class GameManager
{
    public static readonly GameContainer Container = new GameContainer();
}
