namespace NORVOLIO.FoCal.Core.UI3;

/// <summary>Converters of command parameters sent by the UI.</summary>
internal static class ParameterConverters
{
	public static ushort ToUShort(object value) => ValueConverter.ConvertTo<ushort>(value);
}
