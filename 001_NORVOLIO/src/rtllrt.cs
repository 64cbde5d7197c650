/// <summary>
/// Sentence table whose fifth entry, lr, defaults to a no-data message.
/// </summary>
internal class rtllrt : rtllrr {
    public rtllrt() {
        lr = "There is no data for this result";
    }
}
