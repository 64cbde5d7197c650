/// <summary>
/// Fixed values of the test runner.
/// </summary>
internal static class Constants
{
    /// <summary>Extension of a saved camera image when the camera gives none of its own (raw gives CR2, NEF).</summary>
    public const string tttlr = "JPG";
}
