public class JournalEntry {
}
