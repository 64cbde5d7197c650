/// <summary>
/// The five-point scale (rtltll) for ltttlll measurements: a set of values is rated by its median,
/// the value the spread results show.
/// </summary>
internal class rtlrtt : rtlrtl<ltttlll> {
    private readonly rtltll scale;

    public rtlrtt(double zero, double forty, double seventy, double ninety, double hundred, bool flagged) {
        this.scale = new rtltll(zero, forty, seventy, ninety, hundred, flagged);
    }
    public bool rtlr
        => scale.rtlr;
    public double[] rtlt
        => scale.rtlt;
    public int? rlltt(ltttlll value)
        => value == null || value.Count == 0 ? null : scale.rlltt(value.Median);
}
