namespace NORVOLIO.Text.Formatting
{
    internal static class FormattingConstants
    {
        /// <summary>
        /// Shown in place of a value that is missing or has no meaningful display.
        /// </summary>
        public const string EmptyValue = "—";
    }
}
