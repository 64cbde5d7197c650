namespace NORVOLIO.FoCal.Core.X.ConsoleMenus.AFCheck;

/// <summary>An enum of chart ids (rlllrrr); Name names the test whose charts they are.</summary>
internal class DiagramNameAttribute : rlllrrr
{
	public string Name { get => this.t; set => this.t = value; }
}
