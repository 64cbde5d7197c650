/// <summary>
/// The overall state of a Kit Check session (see AfMeasurementHelpers.CombineModes): l not run,
/// r running, t every step passed, ll a step failed, lr stopped by the user.
/// </summary>
internal enum lttll
{
	l,
	r,
	t,
	ll,
	lr,
}
