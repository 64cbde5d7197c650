/// <summary>
/// NORVOLIO.ValueRange&lt;double&gt; under the name the chart's x-axis ranges use: l tells whether a
/// value lies in the range, both ends included.
/// </summary>
internal class tlltl : NORVOLIO.ValueRange<double>
{
    public tlltl(double a, double b)
        : base(a, b)
    {
    }

    public bool l(double value) => Contains(value);
}
