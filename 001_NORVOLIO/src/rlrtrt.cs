using System;

/// <summary>Names the settings section whose stored values a static options class reads.</summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal class rlrtrt : Attribute
{
	public rlrtrt(string l)
	{
		this.l = l;
	}

	public string l { get; }
}
