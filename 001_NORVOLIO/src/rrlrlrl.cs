using System;

/// <summary>Marks a UI member whose value may be null (JsonNullableAttribute is the same marker).</summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
internal class rrlrlrl : Attribute
{
}
