/// <summary>
/// Declares no named values, so a new TravelScreenMode holds 0.
/// </summary>
public enum TravelScreenMode {
}
