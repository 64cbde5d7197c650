/// <summary>
/// A colour scale: turns a value into a level between ltll and ltlr (span lrtt), back into a value
/// for labels, and a level into a colour.
/// </summary>
internal interface ltttrr<t>
{
    t lrtt { get; }
    t ltll { get; }
    t ltlr { get; }
    t lrlrl(t value, t min, t max);
    t lrlrr(t value, t min, t max);
    NORVOLIO.Drawing.Color lrlrt(t value);
}
