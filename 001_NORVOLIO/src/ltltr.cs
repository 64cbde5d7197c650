using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// What a running test tells the view that runs it (MsgBoxRelay): messages of each level, the
/// test's state, whether the view holds the running test, and the target setup display.
/// </summary>
internal interface ltltr
{
	void tl(bool enabled);

	void tt(TestStates state);

	void lll(bool show);

	void WriteDebugMsg(string message);

	void WriteInfoMsg(string message);

	void WriteWarningMsg(string message);

	void WriteErrorMsg(string message);
}
