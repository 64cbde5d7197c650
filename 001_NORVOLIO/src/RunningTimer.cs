/// <summary>
/// Sorts a timer into not yet started, running or expired from three numbers given to a constructor
/// only derived types can call, and keeps the result in a public field.
/// </summary>
internal class RunningTimer
{
	private readonly double duration;

	public RunningTimer.State TimerState;

	public double Duration
	{
		get { return this.duration; }
	}

	protected RunningTimer(double origin, double now, double duration)
	{
		this.duration = duration;
		// When origin is after now, for example origin 10 and now 5, duration 12 gives
		// NotYetStarted, 3 gives Expired and 7 gives Running.
		if (origin > now)
		{
			if (duration >= origin)
			{
				this.TimerState = RunningTimer.State.NotYetStarted;
				return;
			}
			if (duration < now)
			{
				this.TimerState = RunningTimer.State.Expired;
				return;
			}
			this.TimerState = RunningTimer.State.Running;
			return;
		}
		else
		{
			// With origin 5 and now 10, duration 7 gives Running and 12 gives Expired.
			if (duration < origin)
			{
				this.TimerState = RunningTimer.State.NotYetStarted;
				return;
			}
			if (duration < now)
			{
				this.TimerState = RunningTimer.State.Running;
				return;
			}
			this.TimerState = RunningTimer.State.Expired;
			return;
		}
	}

	public enum State : int
	{
		/// <summary>ĐANG ĐẾM THỜI GIAN TIMEOUT</summary>
		Running = 1,
		/// <summary>CHƯA ĐẾM THỜI GIAN TIMEOUT</summary>
		NotYetStarted = 0,
		/// <summary>ĐÃ HẾT TIMEOUT</summary>
		Expired = 2
	}
}
