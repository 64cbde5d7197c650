namespace NORVOLIO.FoCal.Rules
{
    /// <summary>
    /// Marks an item whose state is worked out again as its inputs change (EnvCheckItem).
    /// </summary>
    public interface IUpdateable
    {
    }
}
