namespace NORVOLIO.FoCal.Core.X
{
    /// <summary>
    /// Reads back the whole-EV texts the Nikon setting conversions show (ToString_StopsAboveBaseExp).
    /// </summary>
    internal static class rlVirtualTTT
    {
        /// <summary>The EV as a boxed int, e.g. "2" or "-1"; null when the text is no whole number.</summary>
        public static object GetExpValue(string s) => int.TryParse(s?.Trim(), out int ev) ? ev : null;
    }
}
