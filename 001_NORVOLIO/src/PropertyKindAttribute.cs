/*
 * Attribute carrying one flag, IsIndexed, which is true on IndexedPropertyBinding and false on
 * SimplePropertyBinding.
 */
#nullable disable
using System;

internal class PropertyKindAttribute : Attribute
{
    public bool IsIndexed { get => this.isIndexed; set => this.isIndexed = value; }
    private bool isIndexed;
}
