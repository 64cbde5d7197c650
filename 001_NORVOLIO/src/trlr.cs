/// <summary>
/// The answer of the app sign-up service (SignUpClient): its status (l), the form field it
/// complains about (r) and its message (t).
/// </summary>
internal class trlr
{
	public NORVOLIO.FoCal.Core.UI3.FreeSignUpStatuses l;
	public string r;
	public string t;
}
