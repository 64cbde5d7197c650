/// <summary>
/// Base of the writers that turn a camera settings snapshot into a document (HTML or PDF).
/// </summary>
internal abstract class lttrt
{
}
