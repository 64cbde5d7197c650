namespace NORVOLIO.FoCal.Core;

/// <summary>A UI id enum (UiEnumAttribute); Module names the module it belongs to.</summary>
internal class ModuleEnumAttribute : UiEnumAttribute
{
	public string Module { get => this.Name; set => this.Name = value; }
}
