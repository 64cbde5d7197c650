global using llllttr = NORVOLIO.ApertureInterpreter;
namespace NORVOLIO;


/// <summary>
/// The camera reports aperture as the f-number times 100, for example 280 means f/2.8.
/// </summary>
internal class ApertureInterpreter : trtrtt
{
    public ApertureInterpreter(trtrrr camera) : base(camera, () => false, "Aperture")
    {
    }

#pragma warning disable RS0030

    public override double?
        trtlt(trtrrt value)
    {
        // Reads are accepted as either 16-bit or 32-bit; any other type gives null.
        if (value is trtrlt<ushort> ushortVal)
        {
            return ushortVal.r / 100.0;
        }

        if (value is trtrlt<uint> uintVal)
        {
            return uintVal.r / 100.0;
        }

        return null;
    }

    public override trtrrt trtrl(double value)
    {
        // Writes are always 16-bit, and the value is rounded to the nearest whole number, so f/5.6 becomes 560.
        return new trtrlt<ushort>((ushort)System.Math.Round(value * 100));
    }

#pragma warning restore RS0030
}
