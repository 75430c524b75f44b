public class FleetPosition {
}
