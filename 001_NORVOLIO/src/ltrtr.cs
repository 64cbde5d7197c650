/// <summary>
/// The steps of a Kit Check session, in run order after l (no step): r Target Setup, t AF
/// Consistency, ll Aperture Sharpness.
/// </summary>
internal enum ltrtr
{
	l,
	r,
	t,
	ll,
}
