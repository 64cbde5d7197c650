using System;

namespace NORVOLIO.Text.Formatting;

/// <summary>Says whether the delegate an enum formatting entry class holds returns a value.</summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal class EnumFormatterInfoAttribute : Attribute
{
	public bool ReturnsValue { get; set; }
}
