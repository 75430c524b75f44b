// Stand-in for uFrame's Controller: each controller makes its own empty view model.
public abstract class Controller
{
    public abstract ViewModel CreateEmpty();
}
