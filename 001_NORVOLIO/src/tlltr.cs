/// <summary>
/// The event data of a test event (NORVOLIO.CmsTestEventHandler); it carries nothing its handlers read.
/// </summary>
internal class tlltr : System.EventArgs
{
}
