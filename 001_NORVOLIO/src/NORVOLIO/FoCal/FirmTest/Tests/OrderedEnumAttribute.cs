namespace NORVOLIO.FoCal.FirmTest.Tests;

/// <summary>A UI id enum (UiEnumAttribute); Key names the test it belongs to.</summary>
internal class OrderedEnumAttribute : UiEnumAttribute
{
	public string Key { get => this.Name; set => this.Name = value; }
}
