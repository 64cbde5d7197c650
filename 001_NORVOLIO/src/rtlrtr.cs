/// <summary>
/// Scores int values by converting them to double and passing them to a five-point rtltll scale
/// built with its default flags.
/// </summary>
internal class rtlrtr : rtlrtl<int> {
    private readonly rtlrtl<double?> scale;

    public rtlrtr(int zero, int forty, int seventy, int ninety, int hundred) {
        this.scale = new rtltll(zero, forty, seventy, ninety, hundred);
    }
    public bool rtlr
        => scale.rtlr;
    public double[] rtlt
        => scale.rtlt;
    public int? rlltt(int value)
        => this.scale.rlltt(value);
}
