/// <summary>
/// Empty class held by an explorable body's PlanetForces property.
/// </summary>
public class PlanetForces {
}
