using System;

/// <summary>Marks a UI member that is sent as JSON null when it has no value, rather than left out.</summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
internal class rrlrlrl : Attribute
{
}
