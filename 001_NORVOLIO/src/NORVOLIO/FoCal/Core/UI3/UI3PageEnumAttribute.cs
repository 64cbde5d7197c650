namespace NORVOLIO.FoCal.Core.UI3;

/// <summary>A UI id enum (UiEnumAttribute); Page names the page it belongs to.</summary>
internal class UI3PageEnumAttribute : UiEnumAttribute
{
	public string Page { get => this.Name; set => this.Name = value; }
}
