namespace NORVOLIO.GUI;

/// <summary>
/// Shows message boxes to the user and writes messages of each level to them.
/// </summary>
public interface IMsgBox
{
	GUIDefs.DialogResult FireMsgBox(string message, string caption, GUIDefs.MsgBoxButtons buttons, GUIDefs.MsgBoxIcon icon);

	GUIDefs.DialogResult FireMsgBox(string message, string caption, GUIDefs.MsgBoxButtons buttons, GUIDefs.MsgBoxIcon icon, out bool checkboxChecked);

	void WriteDebugMsg(string message);

	void WriteErrorMsg(string message);

	void WriteInfoMsg(string message);

	void WriteWarningMsg(string message);
}
