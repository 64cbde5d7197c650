using System;
using System.Collections;
using System.Globalization;
using System.Linq;

/// <summary>
/// Base of the App controller (rrrr): the controller dispatch of rrrt, plus the converters
/// command tables use to turn the loose values the page sends into handler arguments.
/// </summary>
internal abstract class rrlrltt : rrrt
{
    protected rrlrltt(rrllrtr[] properties, rrllrtl[] commands) : base(properties, commands)
    {
    }

    public static int lt(object value) => rltrttr.t(value);

    public static bool tl(object value) => rltrttr.rl(value);

    public static string r(object value) => rltrttr.r(value);

    public static uint rr(object value) => Convert.ToUInt32(value, CultureInfo.InvariantCulture);

    public static string[] t(object value) => value == null ? null : ((IEnumerable)value).Cast<object>().Select(rltrttr.r).ToArray();

    public static int[] rl(object value) => value == null ? null : ((IEnumerable)value).Cast<object>().Select(rltrttr.t).ToArray();
}
