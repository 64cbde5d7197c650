namespace NORVOLIO.FoCal.Core.X;

/// <summary>A UI id enum (UiEnumAttribute); Category names the test it belongs to.</summary>
internal class TileKeysAttribute : UiEnumAttribute
{
	public string Category { get => this.Name; set => this.Name = value; }
}
