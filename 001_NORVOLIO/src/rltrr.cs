/// <summary>
/// A user of the test record storage, as NORVOLIO.IRemoteStorage.GetUsers lists them; nothing reads
/// its contents.
/// </summary>
internal class rltrr
{
}
