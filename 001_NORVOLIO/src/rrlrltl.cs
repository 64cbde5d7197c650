using System;

/// <summary>
/// Marks a class whose rltrttl members are exchanged with the UI; r names the view or test group it
/// belongs to (the same as SerializableTypeAttribute.Name).
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false)]
internal class rrlrltl : SerializableTypeAttribute
{
	public string r { get => this.Name; set => this.Name = value; }
}
