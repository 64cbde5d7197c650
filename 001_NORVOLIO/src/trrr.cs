/// <summary>
/// Result of checking the chosen files against a test's rules (FileListController.Validate, which a
/// test view returns from rrtl.ttrl): l is a pass, t a pass with a warning, r a failure, each with
/// the text shown for it.
/// </summary>
internal class trrr
{
    internal enum Outcome
    {
        Passed,
        Warning,
        Failed
    }

    internal readonly Outcome State;

    internal readonly string Message;

    private trrr(Outcome state, string message)
    {
        State = state;
        Message = message;
    }

    public static trrr l(string message) => new trrr(Outcome.Passed, message);

    public static trrr r(string message) => new trrr(Outcome.Failed, message);

    public static trrr t(string message) => new trrr(Outcome.Warning, message);
}
