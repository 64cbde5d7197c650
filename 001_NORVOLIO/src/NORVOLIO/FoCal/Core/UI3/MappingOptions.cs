namespace NORVOLIO.FoCal.Core.UI3;

/// <summary>Options of a setting mapping, by the values of the binding options (rrlltlt).</summary>
internal enum MappingOptions
{
	/// <summary>A value that can change often or be large, so it is not cached (rrlltlt.r).</summary>
	Uncached = rrlltlt.r,
}
