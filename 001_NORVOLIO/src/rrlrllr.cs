using System;

/// <summary>
/// Marks an enum whose values are ids shared with the UI; t names the view or test they belong to
/// (the same as UiEnumAttribute.Name).
/// </summary>
[AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
internal class rrlrllr : UiEnumAttribute
{
	public string t { get => this.Name; set => this.Name = value; }
}
