namespace NORVOLIO.FoCal.Core.Model;

/// <summary>
/// Shutter speeds as text: one second or more as seconds ("2.5s"), shorter ones as a rounded
/// reciprocal ("1/250s").
/// </summary>
public class ShutterSpeedCalculation
{
    public static ShutterSpeedCalculation Instance { get; } = new ShutterSpeedCalculation();

    public string ShutterSpeedString(double? seconds)
    {
        return seconds >= 1.0 ? $"{seconds}s" : $"1/{1.0 / seconds:F0}s";
    }
}
