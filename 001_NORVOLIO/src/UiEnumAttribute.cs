/*
 * Attribute with optional Name and Description strings, placed on UiProtocol's status and
 * message-type enums.
 */
#nullable disable
using System;

internal class UiEnumAttribute : Attribute
{
    public string Name { get => this.name; set => this.name = value; }
    public string Description { get => this.description; set => this.description = value; }

    private string name;
    private string description;
}
