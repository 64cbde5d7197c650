/*
 * Attribute with an optional Name string, placed on UiProtocol's message classes.
 */
#nullable disable
using System;

internal class SerializableTypeAttribute : Attribute
{
    public string Name { get => this.name; set => this.name = value; }

    private string name;
}
