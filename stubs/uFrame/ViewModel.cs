// Stand-in for uFrame's ViewModel: the base of the game's view models.
public abstract class ViewModel
{
}
