/// <summary>
/// Empty class; ShipViewModel's damage-applied trigger property holds a DamageEffect.
/// </summary>
public class DamageEffect {
}
