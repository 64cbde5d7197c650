/*
 * Decodes a fixed-length binary picture-control record into typed fields and renders them as a
 * multi-line text summary. The constructor picks a layout purely from the array length. ParseV1V2
 * or ParseV3 then reads the fields one after another with the reader, filling the private fields
 * and setting Version. GetDescription later switches on that Version to the matching Describe
 * method, which formats most signed settings in quarter steps through FormatQuarterStep.
 */
global using ttrllt = LibNORVOLIO.Formats.Nikon.PictureControlData;
using NORVOLIO.FoCal.Core.FoCalLib;
namespace LibNORVOLIO.Formats.Nikon;
internal class PictureControlData
{
	/// <summary>
	/// The constructor chooses this from the record length; it is not read from the data. V2
	/// differs from V1 only by the extra clarity byte.
	/// </summary>
	internal enum PictureControlVersion
	{
		V1 = 0,
		V2 = 1,
		V3 = 2
	}

	public enum FilterEffect
	{
		Off = 0,
		Yellow = 1,
		Orange = 2,
		Red = 3,
		Green = 4
	}

	public enum Toning
	{
		BlackAndWhite = 0,
		Sepia = 1,
		Cyanotype = 2,
		Red = 3,
		Yellow = 4,
		Green = 5,
		BlueGreen = 6,
		Blue = 7,
		PurpleBlue = 8,
		RedPurple = 9
	}

	/// <summary>
	/// Stored numbers are cast straight into this enum, so a value outside the listed members still
	/// casts without error.
	/// </summary>
	public enum PictureControlBase
	{
		Preset0 = 0,
		Preset1 = 1,
		Preset2 = 2,
		Preset3 = 3,
		Preset4 = 4,
		Preset5 = 5,
		Preset6 = 6,
		Preset7 = 7,
		Preset8 = 8,
		Preset9 = 9,
		Preset10 = 10,
		Preset11 = 11,
		Creative101 = 101,
		Creative102 = 102,
		Creative103 = 103,
		Creative104 = 104,
		Creative105 = 105,
		Creative106 = 106,
		Creative107 = 107,
		Creative108 = 108,
		Creative109 = 109,
		Creative110 = 110,
		Creative111 = 111,
		Creative112 = 112,
		Creative113 = 113,
		Creative114 = 114,
		Creative115 = 115,
		Creative116 = 116,
		Creative117 = 117,
		Creative118 = 118,
		Creative119 = 119,
		Creative120 = 120
	}

	private PictureControlBase baseControl;

	private string name;

	private byte applyLevel;

	private bool quickSharpEnabled;

	/// <summary>
	/// -128 is the sentinel that FormatQuarterStep and FormatValue render as "Auto".
	/// </summary>
	private sbyte quickSharp;
	private sbyte sharpening;
	private sbyte midRangeSharpening;

	private sbyte clarity;
	private sbyte contrast;
	private sbyte brightness;

	private sbyte saturation;
	private sbyte hue;

	private FilterEffect filterEffect;

	private Toning toning;
	private sbyte toningDensity;

	private bool customCurve;

	private bool isMonochrome;
	private bool reservedFlag;

	private bool quickAdjustEnabled;

	private sbyte quickAdjust;

	private PictureControlVersion version;

	internal PictureControlVersion Version
	{
		get
		{
			return version;
		}
		// Only the parse methods set this. If the length matches no layout, it stays at the
		// default V1.
		private set
		{
			version = value;
		}
	}

	/// <summary>
	/// Other lengths leave every field at its default: Version stays V1 and name stays null, so
	/// GetDescription returns "Unused". The lengths 609, 610 and 614 parse the same leading bytes
	/// as 31, 32 and 36, and the remaining 578 bytes are ignored. A null array throws on Length.
	/// </summary>
	public PictureControlData(byte[] l)
	{
		if (l.Length == 31 || l.Length == 609)
		{
			this.ParseV1V2(l, hasClarity: false);
		}
		if (l.Length == 32 || l.Length == 610)
		{
			this.ParseV1V2(l, hasClarity: true);
		}
		if (l.Length == 36 || l.Length == 614)
		{
			ParseV3(l);
		}
	}

	private void ParseV1V2(byte[] l, bool hasClarity)
	{
		Version = (hasClarity ? PictureControlVersion.V2 : PictureControlVersion.V1);
		rlllllr reader = new rlllllr(l);
		// The header is three single bytes (base, monochrome flag, reserved flag) followed by a
		// 20-byte name, so 23 bytes come before the settings.
		baseControl = (PictureControlBase)reader.ReadByte();
		isMonochrome = reader.ReadByte() == 1;
		reservedFlag = reader.ReadByte() == 1;
		byte[] nameBytes = reader.ReadBytes(20);
		global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
		byte[] bytes = nameBytes;
		// Each byte becomes the character with the same code value, stopping at the first zero. A
		// name filling all 20 bytes with no zero keeps all 20 characters.
		foreach (byte b in bytes)
		{
			if (b == 0)
			{
				break;
			}
			stringBuilder.Append((char)b);
		}
		name = stringBuilder.ToString();
		// Each branch reads 8 bytes, plus one more for clarity, giving 23 + 8 = 31 for V1 and 32
		// for V2. In the monochrome branch, the fourth byte is read only to move past it.
		if (isMonochrome)
		{
			filterEffect = (FilterEffect)reader.ReadByte();
			toning = (Toning)reader.ReadByte();
			toningDensity = reader.ReadSByte();
			reader.ReadByte();
			sharpening = reader.ReadSByte();
			contrast = reader.ReadSByte();
			brightness = reader.ReadSByte();
			if (hasClarity)
			{
				clarity = reader.ReadSByte();
			}
			customCurve = reader.ReadByte() == 1;
		}
		else
		{
			quickAdjustEnabled = reader.ReadByte() == 1;
			quickAdjust = reader.ReadSByte();
			saturation = reader.ReadSByte();
			hue = reader.ReadSByte();
			sharpening = reader.ReadSByte();
			contrast = reader.ReadSByte();
			brightness = reader.ReadSByte();
			if (hasClarity)
			{
				clarity = reader.ReadSByte();
			}
			customCurve = reader.ReadByte() == 1;
		}
	}

	private void ParseV3(byte[] l)
	{
		Version = PictureControlVersion.V3;
		rlllllr reader = new rlllllr(l);
		// Here the base is 16 bits, so the header is 22 bytes; the 14 single-byte settings that
		// follow bring the total to 36.
		baseControl = (PictureControlBase)reader.ReadUInt16();
		byte[] nameBytes = reader.ReadBytes(20);
		global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
		byte[] bytes = nameBytes;
		foreach (byte b in bytes)
		{
			if (b == 0)
			{
				break;
			}
			stringBuilder.Append((char)b);
		}
		name = stringBuilder.ToString();
		applyLevel = reader.ReadByte();
		quickSharpEnabled = reader.ReadByte() == 1;
		quickSharp = reader.ReadSByte();
		sharpening = reader.ReadSByte();
		midRangeSharpening = reader.ReadSByte();
		clarity = reader.ReadSByte();
		contrast = reader.ReadSByte();
		brightness = reader.ReadSByte();
		saturation = reader.ReadSByte();
		hue = reader.ReadSByte();
		filterEffect = (FilterEffect)reader.ReadByte();
		toning = (Toning)reader.ReadByte();
		toningDensity = reader.ReadSByte();
		customCurve = reader.ReadByte() == 1;
	}

	/// <summary>
	/// For example, 6 becomes 1.5 and shows as "1.5", -3 shows as "-0.75", and 4 shows as "1.0"
	/// because the format keeps at least one decimal. The decimal separator follows the current
	/// culture.
	/// </summary>
	private string FormatQuarterStep(sbyte l)
	{
		if (l == -128)
		{
			return "Auto";
		}
		return (l * 0.25f).ToString("0.0#");
	}

	/// <summary>
	/// Uses the same -128 sentinel as FormatQuarterStep but prints the raw integer without scaling.
	/// </summary>
	private string FormatValue(sbyte l)
	{
		if (l == -128)
		{
			return "Auto";
		}
		return l.ToString();
	}

	public string GetDescription()
	{
		// The discard arm is reached only for a value outside the three members.
		return Version switch
		{
			PictureControlVersion.V1 or PictureControlVersion.V2 => DescribeV1V2(Version == PictureControlVersion.V2), 
			PictureControlVersion.V3 => DescribeV3(), 
			_ => "Unknown Data", 
		};
	}

	private string DescribeV1V2(bool l)
	{
		// A null or empty name marks an unused slot, so nothing else is printed.
		if (string.IsNullOrEmpty(name))
		{
			return "Unused";
		}
		global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
		stringBuilder.AppendLine($"{name} (based on {ttrllr.l(baseControl)})");
		if (isMonochrome)
		{
			stringBuilder.AppendLine($"Filter Effect: {ttrllr.r(filterEffect)}");
			stringBuilder.AppendLine($"Toning: {ttrllr.t(toning)}");
			stringBuilder.AppendLine($"Toning Density: {this.FormatQuarterStep(toningDensity)}");
			stringBuilder.AppendLine($"Sharpening: {this.FormatQuarterStep(sharpening)}");
			stringBuilder.AppendLine($"Contrast: {this.FormatQuarterStep(contrast)}");
			stringBuilder.AppendLine($"Brightness: {this.FormatQuarterStep(brightness)}");
			// The clarity line appears only for V2, where ParseV1V2 actually read that byte.
			if (l)
			{
				stringBuilder.AppendLine($"Clarity: {FormatQuarterStep(clarity)}");
			}
		}
		else
		{
			if (quickAdjustEnabled)
			{
				// Prints the raw signed number rather than quarter steps, and only when the flag
				// byte was 1.
				stringBuilder.AppendLine($"Quick Adjust: {quickAdjust}");
			}
			stringBuilder.AppendLine($"Saturation: {this.FormatQuarterStep(saturation)}");
			stringBuilder.AppendLine($"Hue: {this.FormatQuarterStep(hue)}");
			stringBuilder.AppendLine($"Sharpening: {this.FormatQuarterStep(sharpening)}");
			stringBuilder.AppendLine($"Contrast: {this.FormatQuarterStep(contrast)}");
			stringBuilder.AppendLine($"Brightness: {this.FormatQuarterStep(brightness)}");
			if (l)
			{
				stringBuilder.AppendLine($"Clarity: {FormatQuarterStep(clarity)}");
			}
		}
		return stringBuilder.ToString();
	}

	private string DescribeV3()
	{
		if (string.IsNullOrEmpty(name))
		{
			return "Unused";
		}
		global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
		stringBuilder.AppendLine($"{name} (based on {ttrllr.l(baseControl)})");
		// Apply Level, like Quick Sharp below, prints unscaled.
		stringBuilder.AppendLine($"Apply Level: {applyLevel}");
		if (quickSharpEnabled)
		{
			stringBuilder.AppendLine($"Quick Sharp: {quickSharp}");
		}
		stringBuilder.AppendLine($"Sharpening: {this.FormatQuarterStep(sharpening)}");
		stringBuilder.AppendLine($"Middle Range Sharpening: {this.FormatQuarterStep(midRangeSharpening)}");
		stringBuilder.AppendLine($"Clarity: {this.FormatQuarterStep(clarity)}");
		stringBuilder.AppendLine($"Contrast: {this.FormatQuarterStep(contrast)}");
		stringBuilder.AppendLine($"Brightness: {this.FormatQuarterStep(brightness)}");
		stringBuilder.AppendLine($"Saturation: {this.FormatQuarterStep(saturation)}");
		stringBuilder.AppendLine($"Hue: {this.FormatQuarterStep(hue)}");
		stringBuilder.AppendLine($"Filter Effect: {ttrllr.r(filterEffect)}");
		stringBuilder.AppendLine($"Toning: {ttrllr.t(toning)}");
		stringBuilder.AppendLine($"Toning Density: {this.FormatQuarterStep(toningDensity)}");
		stringBuilder.AppendLine($"Custom Curve: {(customCurve ? "Yes" : "No")}");
		return stringBuilder.ToString();
	}
}
