using NORVOLIO.ActionsV2;

namespace NORVOLIO.FoCal.Core.Implementations;

/// <summary>
/// A UI module controller (Module) whose actions are called operations: PropertyDefinition is a
/// property binding, OperationDefinition an action binding.
/// </summary>
internal abstract class OperationHandler : Module
{
	protected OperationHandler(PropertyDefinition[] properties, OperationDefinition[] operations) : base(properties, operations)
	{
	}

	protected void RegisterOperations<TEnum>(OperationDefinition[] table) where TEnum : Enum => RegisterActions<TEnum>(table);
}
