/*
 * Attribute holding a fixed label text given in its constructor.
 */
#nullable disable
using System;

internal class UiLabelAttribute : Attribute
{
    public string Text => this.text;

    public UiLabelAttribute(string text)
    {
        this.text = text;
    }

    private readonly string text;
}
