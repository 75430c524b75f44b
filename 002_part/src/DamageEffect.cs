public class DamageEffect {
}
