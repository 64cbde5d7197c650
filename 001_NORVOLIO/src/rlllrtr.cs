using System;

/// <summary>Says whether a property binding class is indexed (r, the same as PropertyKindAttribute.IsIndexed).</summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal class rlllrtr : PropertyKindAttribute
{
	public bool r { get => this.IsIndexed; set => this.IsIndexed = value; }
}
