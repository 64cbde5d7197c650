namespace NORVOLIO.FoCal.Core.X
{
    /// <summary>
    /// Converts a camera setting's raw value to the text shown for it, and that text back to a raw value.
    /// </summary>
    interface TypeTicketValuesConverter
    {
        string ToDisplayValueFunc(object val);
        object ToKeyFunc(string s);
    }
}
