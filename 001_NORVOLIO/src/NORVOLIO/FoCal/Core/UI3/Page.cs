global using SettingMapping = rrllrtr;
global using CommandMapping = rrllrtl;

namespace NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// A UI page controller (rrrt) whose values and commands are mapped by enum: SettingMapping is a
/// property binding, CommandMapping an action binding.
/// </summary>
internal abstract class Page : rrrt
{
	protected Page(SettingMapping[] settings, CommandMapping[] commands) : base(settings, commands)
	{
	}

	protected void RegisterSettingMappings<TEnum>(SettingMapping[] table) where TEnum : Enum => lll<TEnum>(table);

	protected void RegisterCommandMappings<TEnum>(CommandMapping[] table) where TEnum : Enum => llr<TEnum>(table);
}
