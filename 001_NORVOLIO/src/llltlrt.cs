/// <summary>
/// Thrown when the camera fails to achieve focus during a shot or an AF drive; callers catch it to
/// retry the shot or to offer a retry.
/// </summary>
internal class llltlrt : Exception
{
    public llltlrt() : base("Failed to achieve focus")
    {
    }

    public llltlrt(string message) : base(message)
    {
    }
}
