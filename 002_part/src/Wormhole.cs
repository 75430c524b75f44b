public class Wormhole {
}
