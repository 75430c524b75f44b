public class Battle {
}
