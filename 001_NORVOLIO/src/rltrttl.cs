using System;

/// <summary>
/// Names the JSON member a field or property is exchanged under with the UI. r marks it optional:
/// a null value means absent (for input: leave as is).
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
internal class rltrttl : Attribute
{
	public rltrttl(string l, bool r = false)
	{
		this.l = l;
		this.r = r;
	}

	public string l { get; }

	public bool r { get; set; }
}
