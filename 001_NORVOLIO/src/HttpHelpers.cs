/// <summary>
/// Class with helper functions for HTTP.
/// </summary>
internal class HttpHelpers
{
    /// <summary>
    /// The caller's message is stored unchanged, so a null or empty message is not replaced with
    /// default text.
    /// </summary>
    public static rlrrrlr InternalServerError(string message)
    {
        return new rlrrrlr()
        {
            lt = "InternalServerError",
            lr = "500",
            rt = message
        };
    }
    /// <summary>
    /// Takes no input and always builds the same fixed 404 values.
    /// </summary>
    public static rlrrrlr NotFound()
    {
        return new rlrrrlr()
        {
            lt = "NotFound",
            lr = "404",
            rt = "Not found"
        };
    }
}
