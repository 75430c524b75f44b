/// <summary>
/// Holds selection, patrol radius, planet forces and story events; StarViewModel inherits all of
/// them.
/// </summary>
public class ExplorableBodyViewModel : ViewModel {
	public P<bool> _SelectedProperty = new P<bool>();
	public P<float> _PatrolRadiusProperty = new P<float>();
	public P<PlanetForces> _PlanetForcesProperty = new P<PlanetForces>();
	public ModelCollection<StoryEventViewModel> _EventsProperty = new ModelCollection<StoryEventViewModel>();
}
