using System;

/// <summary>Marks an enum of chart ids; t names the test or view whose charts they are.</summary>
[AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
internal class rlllrrr : Attribute
{
	public string t { get; set; }
}
