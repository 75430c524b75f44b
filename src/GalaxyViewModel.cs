/// <summary>
/// Holds a galaxy's stellar systems and wormholes, both as ModelCollections.
/// </summary>
public class GalaxyViewModel : ViewModel {
	public ModelCollection<StellarSystemViewModel> _SystemsProperty = new ModelCollection<StellarSystemViewModel>();
	public ModelCollection<Wormhole> _WormholesProperty = new ModelCollection<Wormhole>();
}
