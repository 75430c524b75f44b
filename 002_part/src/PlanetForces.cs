public class PlanetForces {
}
