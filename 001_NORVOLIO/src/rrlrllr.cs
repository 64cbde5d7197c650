using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

/// <summary>
/// Marks an enum whose values are ids shared with the UI; t names the view or test they belong to
/// (the same as UiEnumAttribute.Name).
/// </summary>
[AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
internal class rrlrllr : UiEnumAttribute
{
	public string t { get => this.Name; set => this.Name = value; }

	/// <summary>
	/// The shared enum converter: a value's [Description] text is its readable label, and reading a
	/// string accepts that label as well as the member name or number.
	/// </summary>
	internal class rtr<T> : EnumConverter where T : struct, Enum
	{
		public rtr() : base(typeof(T))
		{
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is T)
			{
				string label = typeof(T).GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description;
				if (label != null) return label;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string text)
			{
				foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
				{
					if (field.GetCustomAttribute<DescriptionAttribute>()?.Description == text.Trim()) return field.GetValue(null);
				}
			}
			return base.ConvertFrom(context, culture, value);
		}
	}
}
