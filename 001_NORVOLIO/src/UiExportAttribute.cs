/*
 * Marker attribute with no data, whose constructor takes no arguments.
 */
#nullable disable
using System;

internal class UiExportAttribute : Attribute
{
    public UiExportAttribute()
    {
    }
}
