namespace NORVOLIO.FoCal.Core.Controllers.Tests;

/// <summary>A UI id enum (UiEnumAttribute); Scope names the view it belongs to.</summary>
internal class ApiEnumAttribute : UiEnumAttribute
{
	public string Scope { get => this.Name; set => this.Name = value; }
}
