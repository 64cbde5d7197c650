namespace NORVOLIO.FoCal.Core.Services;

/// <summary>The markers module classes use (imported with using static).</summary>
internal static class Attributes
{
	/// <summary>Names the UI view a module serves (rrlrlll).</summary>
	internal class ModuleAttribute : rrlrlll
	{
		public ModuleAttribute(string l) : base(l)
		{
		}
	}

	/// <summary>A UI id enum of a module (UiEnumAttribute).</summary>
	internal class EnumModuleAttribute : UiEnumAttribute
	{
	}

	/// <summary>A UI data class (SerializableTypeAttribute).</summary>
	internal class JsonObjectAttribute : SerializableTypeAttribute
	{
	}

	/// <summary>The JSON member name a UI field is exchanged under (rltrttl).</summary>
	internal class JsonAttribute : rltrttl
	{
		public JsonAttribute(string l) : base(l)
		{
		}
	}
}
