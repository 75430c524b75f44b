public enum TravelScreenMode {
}
