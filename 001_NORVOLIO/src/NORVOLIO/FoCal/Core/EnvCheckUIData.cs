/*
 * Defines the screen record that every environment check returns, and the abstract base that
 * builds it. A subclass supplies its CheckType and _GetDisplayScreen. The public GetDisplayScreen
 * then stamps the type onto rs, so callers always get the type filled in consistently.
 */
global using ltr = NORVOLIO.FoCal.Core.EnvCheckScreen;
namespace NORVOLIO.FoCal.Core;

internal class EnvCheckScreen : System.IComparable<EnvCheckScreen>
{
    public EnvCheckEnum State;

    public string Title;

    public string Description;

    public int? rs;

    /// <summary>The title, state and text under the names EnvCheck.ll sets them by.</summary>
    public string r { get => Title; set => Title = value; }

    public EnvCheckEnum l { get => State; set => State = value; }

    public string t { get => Description; set => Description = value; }

    public int CompareTo(EnvCheckScreen other)
    {
        // Screens sort by the numeric order of their EnvCheckEnum State values.
        return State.CompareTo(other.State);
    }
}

internal abstract class EnvCheckItem : NORVOLIO.FoCal.Rules.IUpdateable
{
    protected abstract System.Nullable<EnvCheckTypeEnum> CheckType
    {
        get;
    }

    protected abstract EnvCheckScreen _GetDisplayScreen();

    public EnvCheckScreen GetDisplayScreen()
    {
        EnvCheckScreen s = this._GetDisplayScreen();
        System.Nullable<EnvCheckTypeEnum> checktype = this.CheckType;
        // A null CheckType leaves rs null.
        s.rs = checktype.HasValue ? (int)checktype.Value : (int?)null;
        return s;
    }
}
