global using trrr = NORVOLIO.FoCal.Core.lttllrr;

namespace NORVOLIO.FoCal.Core;

/// <summary>
/// Result of checking the chosen files against a test's rules (FileListController.Validate, which a
/// test view returns from rrtl.ttrl): l is a pass, t a pass with a warning, r a failure, each with
/// the text shown for it.
/// </summary>
internal class lttllrr
{
    internal enum Outcome
    {
        Passed,
        Warning,
        Failed
    }

    internal readonly Outcome State;

    internal readonly string Message;

    private lttllrr(Outcome state, string message)
    {
        State = state;
        Message = message;
    }

    public static lttllrr l(string message) => new lttllrr(Outcome.Passed, message);

    public static lttllrr r(string message) => new lttllrr(Outcome.Failed, message);

    public static lttllrr t(string message) => new lttllrr(Outcome.Warning, message);
}
