using UnityEngine;

/// <summary>
/// Base view for an explorable body on the map. Three properties are bound here, plus the Events
/// collection.
/// </summary>
public class MapExplorableBodyViewViewBase : ExplorableBodyViewBase
{
    // Selected
	[UFRequireInstanceMethod("SelectedChanged")]
	[UFToggleGroup("Selected")]
	[HideInInspector]
	public bool _BindSelected = true;  // Call SelectedChanged()

    // PatrolRadius
	[UFRequireInstanceMethod("PatrolRadiusChanged")]
	[UFToggleGroup("PatrolRadius")]
	[HideInInspector]
	public bool _BindPatrolRadius = true;  // Call PatrolRadiusChanged()

    // PlanetForces
	[UFRequireInstanceMethod("PlanetForcesChanged")]
	[UFToggleGroup("PlanetForces")]
	[HideInInspector]
	public bool _BindPlanetForces = true;  // Call PlanetForcesChanged()

    // Events
	[UFToggleGroup("Events")]
	[HideInInspector]
	public bool _BindEvents = true;  // Call EventsAdded() when element is added, EventsRemoved() when is removed

    /// <summary>
    /// Needs an ExplorableBodyController in the game container. Subclasses that show a more
    /// specific model override this.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<ExplorableBodyController>());
    }
    // Called when view model property changed: Selected
    public virtual void SelectedChanged(bool value)
    {}
    // Called when view model property changed: PatrolRadius
    public virtual void PatrolRadiusChanged(float value)
    {}
    // Called when view model property changed: PlanetForces
    public virtual void PlanetForcesChanged(PlanetForces value)
    {}
    // Called when data element added in view model: Events
    public virtual void EventsAdded(StoryEventViewModel item)
    {}
    // Called when data element removed from view model: Events
    public virtual void EventsRemoved(StoryEventViewModel item)
    {}
    /// <summary>
    /// Each binding below depends on its own flag, so turning off one hook leaves the others
    /// working.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (_BindSelected)
        {
            ViewBindings.BindProperty(this, ExplorableBody._SelectedProperty, SelectedChanged);
        }
        if (_BindPatrolRadius)
        {
            ViewBindings.BindProperty(this, ExplorableBody._PatrolRadiusProperty, PatrolRadiusChanged);
        }
        if (_BindPlanetForces)
        {
            ViewBindings.BindProperty(this, ExplorableBody._PlanetForcesProperty, PlanetForcesChanged);
        }
        if (_BindEvents)
        {
            // Events is a collection, so it has separate added and removed hooks rather than a
            // Changed hook.
            ViewBindings.BindCollection(this, ExplorableBody._EventsProperty, EventsAdded, EventsRemoved);
        }
    }
}
