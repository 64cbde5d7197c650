namespace NORVOLIO.FoCal.Core.Implementations;

/// <summary>A UI id enum (UiEnumAttribute); Category names the operations it belongs to.</summary>
internal class OperationEnumAttribute : UiEnumAttribute
{
	public string Category { get => this.Name; set => this.Name = value; }
}
