namespace NORVOLIO.Drawing;

/// <summary>
/// An ARGB colour (8 bits a channel), the program's own in place of System.Drawing.Color.
/// </summary>
public readonly struct Color : IEquatable<Color>
{
    private readonly uint argb;

    private Color(uint argb) => this.argb = argb;

    public byte A => (byte)(argb >> 24);
    public byte R => (byte)(argb >> 16);
    public byte G => (byte)(argb >> 8);
    public byte B => (byte)argb;

    public static readonly Color Empty = default;

    private static byte Channel(int value, string name)
    {
        if (value < 0 || value > 255)
            throw new ArgumentException($"Value of '{value}' is not valid for '{name}'. '{name}' should be greater than or equal to 0 and less than or equal to 255.");
        return (byte)value;
    }

    public static Color FromArgb(int alpha, int red, int green, int blue) =>
        new((uint)Channel(alpha, "alpha") << 24 | (uint)Channel(red, "red") << 16 | (uint)Channel(green, "green") << 8 | Channel(blue, "blue"));

    public static Color FromArgb(int red, int green, int blue) => FromArgb(255, red, green, blue);

    public static Color FromArgb(int alpha, Color baseColor) => FromArgb(alpha, baseColor.R, baseColor.G, baseColor.B);

    public static Color FromARGB(int alpha, int red, int green, int blue) => FromArgb(alpha, red, green, blue);
    public static Color FromARGB(int alpha, Color baseColor) => FromArgb(alpha, baseColor);
    public static Color FromRgb(int red, int green, int blue) => FromArgb(red, green, blue);
    public static Color lr(int alpha, int red, int green, int blue) => FromArgb(alpha, red, green, blue);
    public static Color ll(int red, int green, int blue) => FromArgb(red, green, blue);
    public static Color rl(int alpha, Color baseColor) => FromArgb(alpha, baseColor);

    public static Color Black => FromArgb(0, 0, 0);
    public static Color White => FromArgb(255, 255, 255);
    public static Color Red => FromArgb(255, 0, 0);
    public static Color Green => FromArgb(0, 128, 0);
    public static Color Blue => FromArgb(0, 0, 255);
    public static Color Orange => FromArgb(255, 165, 0);
    public static Color LimeGreen => FromArgb(50, 205, 50);
    public static Color Gray => FromArgb(128, 128, 128);
    public static Color Yellow => FromArgb(255, 255, 0);
    public static Color Purple => FromArgb(128, 0, 128);
    public static Color Magenta => FromArgb(255, 0, 255);
    public static Color RoyalBlue => FromArgb(65, 105, 225);
    public static Color LightGray => FromArgb(211, 211, 211);
    public static Color DarkRed => FromArgb(139, 0, 0);
    public static Color LightGreen => FromArgb(144, 238, 144);
    public static Color LightBlue => FromArgb(173, 216, 230);
    public static Color DarkGreen => FromArgb(0, 100, 0);
    public static Color CornflowerBlue => FromArgb(100, 149, 237);
    public static Color Teal => FromArgb(0, 128, 128);
    public static Color SlateGray => FromArgb(112, 128, 144);
    public static Color SeaGreen => FromArgb(46, 139, 87);
    public static Color Pink => FromArgb(255, 192, 203);
    public static Color MediumOrchid => FromArgb(186, 85, 211);
    public static Color Lime => FromArgb(0, 255, 0);
    public static Color IndianRed => FromArgb(205, 92, 92);
    public static Color Goldenrod => FromArgb(218, 165, 32);
    public static Color Firebrick => FromArgb(178, 34, 34);
    public static Color DarkOrange => FromArgb(255, 140, 0);
    public static Color Cyan => FromArgb(0, 255, 255);
    public static Color Crimson => FromArgb(220, 20, 60);

    public bool Equals(Color other) => argb == other.argb;
    public override bool Equals(object obj) => obj is Color other && Equals(other);
    public override int GetHashCode() => (int)argb;
    public static bool operator ==(Color left, Color right) => left.argb == right.argb;
    public static bool operator !=(Color left, Color right) => left.argb != right.argb;

    public override string ToString() => $"Color [A={A}, R={R}, G={G}, B={B}]";
}
