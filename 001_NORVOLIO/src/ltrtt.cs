/// <summary>
/// The status of one Kit Check step: l pending, r running, t passed, ll failed, lr stopped by the
/// user, lt skipped (never started).
/// </summary>
internal enum ltrtt
{
	l,
	r,
	t,
	ll,
	lr,
	lt,
}
