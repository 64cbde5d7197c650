namespace NORVOLIO.Licensing
{
    /// <summary>
    /// A platform's identity of this machine for the licence system (PlatformUtilities.SystemIDFactory).
    /// Without one, a licence key is required.
    /// </summary>
    public interface ISystemID
    {
    }
}
