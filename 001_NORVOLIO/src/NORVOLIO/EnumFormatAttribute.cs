using System;

namespace NORVOLIO;

/// <summary>The composite format string (for example "0x{0:X4}") an enum's values are shown with.</summary>
[AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
internal class EnumFormatAttribute : Attribute
{
	public string Format { get; set; }
}
