using System;

/// <summary>Names the UI view (page) a controller class serves.</summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal class rrlrlll : Attribute
{
	public rrlrlll(string l)
	{
		this.l = l;
	}

	public string l { get; }
}
