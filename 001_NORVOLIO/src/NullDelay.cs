/// <summary>
/// Wait returns at once whatever delay is requested.
/// </summary>
internal class NullDelay
{
	public NullDelay()
	{
	}

	public void Wait(int delayInMS)
	{
	}
}
