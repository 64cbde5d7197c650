namespace NORVOLIO.FoCal.Core.Charting;

/// <summary>An enum of chart ids (rlllrrr); Prefix names the test whose charts they are.</summary>
internal class ChartPrefixAttribute : rlllrrr
{
	public string Prefix { get => this.t; set => this.t = value; }
}
