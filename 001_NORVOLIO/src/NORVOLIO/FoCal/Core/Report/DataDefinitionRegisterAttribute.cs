namespace NORVOLIO.FoCal.Core.Report;

/// <summary>A UI id enum (UiEnumAttribute); Category names the report it belongs to.</summary>
internal class DataDefinitionRegisterAttribute : UiEnumAttribute
{
	public string Category { get => this.Name; set => this.Name = value; }
}
