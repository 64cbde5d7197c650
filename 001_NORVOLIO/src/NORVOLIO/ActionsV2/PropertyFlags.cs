namespace NORVOLIO.ActionsV2;

/// <summary>Flags of a module property, by the values of the binding options (rrlltlt).</summary>
internal enum PropertyFlags
{
	/// <summary>A value that can change often or be large, so it is not cached (rrlltlt.r).</summary>
	NotCached = rrlltlt.r,
}
