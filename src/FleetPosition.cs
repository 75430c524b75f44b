/// <summary>
/// Empty class that marks a fleet's current and target positions.
/// </summary>
public class FleetPosition {
}
