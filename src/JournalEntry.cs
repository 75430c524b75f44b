/// <summary>
/// Empty class; fleet journals collect these, and Program adds one.
/// </summary>
public class JournalEntry {
}
