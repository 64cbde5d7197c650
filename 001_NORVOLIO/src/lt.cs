/// <summary>
/// The licence code's name for ServerMessages: a licence server message in the UI language.
/// </summary>
internal static class lt
{
    public static string l(string message) => NORVOLIO.FoCal.Core.ServerMessages.Translate(message);
}
