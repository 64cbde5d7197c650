/*
 * Attribute carrying one flag, IsIndexed, which ActionBinding sets to false.
 */
#nullable disable
using System;

internal class ActionKindAttribute : Attribute
{
    public bool IsIndexed { get => this.isIndexed; set => this.isIndexed = value; }
    private bool isIndexed;
}
