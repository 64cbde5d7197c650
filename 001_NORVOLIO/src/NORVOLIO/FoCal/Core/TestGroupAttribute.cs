namespace NORVOLIO.FoCal.Core;

/// <summary>A UI id enum (UiEnumAttribute); Key names the test it belongs to.</summary>
internal class TestGroupAttribute : UiEnumAttribute
{
	public string Key { get => this.Name; set => this.Name = value; }
}
