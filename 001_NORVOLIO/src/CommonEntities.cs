/*
 * Plain data holders for photo information: a GPS position, camera and exposure metadata, a
 * three-component vector and a pixel size with value equality and arithmetic. PhotoMetadata owns a
 * PixelSize for its dimensions and may reference a GpsCoordinate. The text properties build their
 * strings from the stored fields on every read.
 */
using PhotoNet.Common;
using Margins = System.Drawing.Printing.Margins;
using System.ComponentModel;
using System.Runtime.CompilerServices;

/// <summary>
/// GPS position: latitude and longitude in DMS (Degrees, Minutes, Seconds) with their references, and altitude
/// </summary>
internal sealed class GpsCoordinate
{
    public double[] LatitudeParts;
    public double[] LongitudeParts;
    public long AltitudeSign;
    public double Altitude;
    public string LongitudeRef;
    public string LatitudeRef;
    /// <summary>
    /// Reads indexes 0 to 2, so LongitudeParts must hold at least degrees, minutes and seconds; for
    /// example {12, 30, 15} with "E" gives 12°30'15"E.
    /// </summary>
    public string LongitudeText 
        => $"{LongitudeParts[0]}°{LongitudeParts[1]}'{LongitudeParts[2]}\"{LongitudeRef}";
    public string LatitudeText 
        => $"{LatitudeParts[0]}°{LatitudeParts[1]}'{LatitudeParts[2]}\"{LatitudeRef}";
    /// <summary>
    /// Only the sign of AltitudeSign matters: any negative value negates Altitude, and zero yields
    /// 0.
    /// </summary>
    public string AltitudeText
        => (Math.Sign(AltitudeSign) * Altitude).ToString();
}

/// <summary>
/// Camera, lens and exposure information of a photo
/// </summary>
internal class PhotoMetadata
{
    public Margins margin;
    public PhotoMetadata()
    {
        // Dimensions is already created by its property initializer before this body runs, so its
        // fields can be set here; a new instance starts at 1x1.
        Dimensions.Width = Dimensions.Height = 1u;
        ColorDepth = 0;
        Aperture = 1d;
        Iso = 0u;
    }
    public string Make { get; set; }
    public string Model { get; set; }
    public long DurationMs { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Splits milliseconds with integer division, e.g. 2500 gives "2s 500ms".
    /// </summary>
    public string DurationText => $"{DurationMs / 1000}s {DurationMs % 1000}ms";
    public double Aperture { get; set; }
    public uint Iso { get; set; }
    public PixelSize Dimensions { get; set; } = new();
    public string DateTaken { get; set; }
    public string CameraSerial { get; set; }
    public string Software { get; set; }
    public string OrientationText { get; set; }
    public int Rotation { get; set; }
    public int ColorDepth { get; set; }
    /// <summary>
    /// Exposure in Seconds
    /// </summary>
    public double ExposureSeconds { get; set; }
    public double FocalLength { get; set; }
    public double FNumber { get; set; }
    public string Flash { get; set; }
    public string Lens { get; set; }
    public string Copyright { get; set; }
    public GpsCoordinate Location { get; set; }
    public PixelSize ThumbnailSize { get; set; }
    public int Contrast { get; set; }
    public string Notes { get; set; }
    public ColorSpaceType ColorSpace { get; set; } = ColorSpaceType.Uncalibrated;
    /// <summary>
    /// Whole seconds print directly ("2s"); shorter exposures print as a reciprocal rounded to an
    /// integer, e.g. 0.004 gives "1/250s".
    /// </summary>
    public string ExposureText 
        => ExposureSeconds >= 1.0
        ? $"{ExposureSeconds}s"
        : $"1/{1.0 / ExposureSeconds:F0}s";
}

internal struct Vector3D
{
    public double X;
    public double Y;
    public double Z;
    public Vector3D(Vector3D other)
    {
        X = other.X;
        Y = other.Y;
        Z = other.Z;
    }
    public bool IsZero()
    {
        // Uses exact comparison, so any tiny nonzero component makes this false.
        return X == 0d && Y == 0d && Z == 0d;
    }
}

/// <summary>
/// size - dimension of photo
/// </summary>
internal class PixelSize : INotifyPropertyChanged
{
    public uint Width;
    public uint Height;

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling member's name, so a property setter can call this
    /// without arguments.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public uint Area => Width * Height;

    /// <summary>
    /// Another PixelSize is compared by width and height through operator ==; any other object
    /// falls back to object.Equals.
    /// </summary>
    public override bool Equals(object? obj)
    {
        if (obj is PixelSize other)
            return this == other;
        return base.Equals(obj);
    }
    public override int GetHashCode()
    {
        // Equal sizes get equal hashes; swapped sizes such as 3x5 and 5x3 share one hash.
        return (int)(Width + Height);
    }
    /// <summary>
    /// Width = 0; Height = 0;
    /// </summary>
    public PixelSize()
    {
        Width = Height = 0;
    }
    public PixelSize(uint width, uint height)
    {
        Width = width;
        Height = height;
    }
    public PixelSize(PixelSize size)
    {
        Width = size.Width;
        Height = size.Height;
    }
    /// <summary>
    /// If either operand is null the result is null; otherwise each dimension is subtracted
    /// separately.
    /// </summary>
    public static PixelSize operator -(PixelSize a, PixelSize b)
    {
        if (a is null && b is null)
            return null;
        if (a is null)
            return a;
        if (b is null)
            return b;
        return new(a.Width - b.Width, a.Height - b.Height);
    }
    /// <summary>
    /// Null handling matches subtraction; otherwise the dimensions are added separately.
    /// </summary>
    public static PixelSize operator +(PixelSize a, PixelSize b)
    {
        if (a is null && b is null)
            return null;
        if (a is null)
            return a;
        if (b is null)
            return b;
        return new(a.Width + b.Width, a.Height + b.Height);
    }
    /// <summary>
    /// Two nulls are equal, one null is unequal, otherwise both dimensions must match.
    /// </summary>
    public static bool operator==(PixelSize? left, PixelSize? right)
    {
        if (left is null && right is null)
            return true;
        if (left is null || right is null)
            return false;
        return left.Width == right.Width && left.Height == right.Height;
    }
    public static bool operator!=(PixelSize? left, PixelSize? right)
    {
        if (left is null && right is null)
            return false;
        if (left is null || right is null)
            return true;
        return !(left.Width == right.Width && left.Height == right.Height);
    }
    /// <summary>
    /// True only when neither dimension exceeds the argument's, e.g. 800x600 fits 1024x768.
    /// </summary>
    public bool Fits(PixelSize size)
    {
        return Width <= size.Width && Height <= size.Height;
    }
    /// <summary>
    /// Takes each dimension independently, so 800x900 against 1024x768 gives 800x768.
    /// </summary>
    public PixelSize Min(PixelSize size)
    {
        return new(Math.Min(Width, size.Width), Math.Min(Height, size.Height));
    }
    /// <summary>
    /// Exchanges the two dimensions in place.
    /// </summary>
    public void Swap()
    {
        (Width, Height) = (Height, Width);
    }
    public override string ToString()
        => $"Width: {Width}px, Height: {Height}px";
}
