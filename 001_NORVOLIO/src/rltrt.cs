/// <summary>
/// A device registered with the test record storage, as NORVOLIO.IRemoteStorage.GetDevices lists
/// them; nothing reads its contents.
/// </summary>
internal class rltrt
{
}
