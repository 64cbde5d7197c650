global using ModuleProperty = rrllrtr;
global using ModuleAction = rrllrtl;

namespace NORVOLIO.ActionsV2;

/// <summary>
/// A UI module controller (rrrt) whose properties and actions are mapped by enum: ModuleProperty is
/// a property binding, ModuleAction an action binding.
/// </summary>
internal abstract class Module : rrrt
{
	protected Module(ModuleProperty[] properties, ModuleAction[] actions) : base(properties, actions)
	{
	}

	protected void RegisterProperties<TEnum>(ModuleProperty[] table) where TEnum : Enum => lll<TEnum>(table);

	protected void RegisterActions<TEnum>(ModuleAction[] table) where TEnum : Enum => llr<TEnum>(table);
}
