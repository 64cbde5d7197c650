namespace NORVOLIO.FoCal.Core.Tests;

/// <summary>A UI id enum (UiEnumAttribute); Page names the page it belongs to.</summary>
internal class RpcEnumAttribute : UiEnumAttribute
{
	public string Page { get => this.Name; set => this.Name = value; }
}
