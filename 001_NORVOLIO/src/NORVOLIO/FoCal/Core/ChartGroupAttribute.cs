namespace NORVOLIO.FoCal.Core;

/// <summary>An enum of chart ids (rlllrrr); Name names the test whose charts they are.</summary>
internal class ChartGroupAttribute : rlllrrr
{
	public string Name { get => this.t; set => this.t = value; }
}
