/// <summary>
/// Thrown when a server answers with an RNP protocol version this program does not speak.
/// </summary>
internal class rlrtrlr : Exception
{
    public rlrtrlr()
        : base("Unsupported RNP protocol version")
    { }
}
