/// <summary>
/// Turns a combined rrtlrt flag value into one localized sentence that lists the text for each flag
/// set in it.
/// </summary>
internal static class rtrrt
{
  private static readonly (rrtlrt flag, Func<string> text)[] FlagTexts = new (rrtlrt flag, Func<string> text)[] {
    (rrtlrt.ll, () => NORVOLIO.FoCal.Common.Resources.Strings.rrtrrr),
    (rrtlrt.lr, () => NORVOLIO.FoCal.Common.Resources.Strings.rrtrrt),
    (rrtlrt.lt, () => NORVOLIO.FoCal.Common.Resources.Strings.rrtrtl),
    (rrtlrt.r, () => NORVOLIO.FoCal.Common.Resources.Strings.rrtrtr),
    (rrtlrt.rl, () => NORVOLIO.FoCal.Common.Resources.Strings.rrtrtt),
    (rrtlrt.rr, () => NORVOLIO.FoCal.Common.Resources.Strings.rrttll),
    (rrtlrt.t, () => NORVOLIO.FoCal.Common.Resources.Strings.rrttlr),
  };

  public static string? l(rrtlrt l) {
    // Zero gives null. Otherwise the texts follow the table's order. A value that contains no
    // listed flag still formats, with an empty list.
    if ( l == 0 ) return null;
    var texts = FlagTexts.Where(entry => l.HasFlag(entry.flag)).Select(entry => entry.text());
    return String.Format(NORVOLIO.FoCal.Common.Resources.Strings.rrtlll, String.Join(rrlrrlt.l(26845), texts));
  }
}
