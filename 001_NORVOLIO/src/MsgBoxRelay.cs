/*
 * Adapts a view to IMsgBox: message boxes and log-style messages are forwarded to the app
 * controller's lrtr, while speech and the other calls go to the controller itself. The view given
 * to the constructor supplies rrl for tl and receives the state set by tt.
 */
using NORVOLIO.FoCal.Core.UI3;
using static rrrr;
using System.Runtime.CompilerServices;
using NORVOLIO.Debugging;
using NORVOLIO.GUI;
using NORVOLIO.Miscellaneous;
using static NORVOLIO.GUI.GUIDefs;

internal class MsgBoxRelay(ltll owner) : ltltr, IMsgBox
{
	private readonly ltll view = owner;
	// The App controller: the type lrrt (AF Check method choice) would hide rrrr.lrrt imported by using static.
	private static rrrr lrrt => rrrr.lrrt;
	
	public DialogResult FireMsgBox(string message, string caption, MsgBoxButtons buttons,
		MsgBoxIcon icon)
	{
		return lrrt.lrtr.FireMsgBox(message, caption, buttons, icon);
	}
	
	public DialogResult FireMsgBox(string message, string caption, MsgBoxButtons buttons,
		MsgBoxIcon icon, out bool checkboxChecked)
	{
		return lrrt.lrtr.FireMsgBox(message, caption, buttons, icon, out checkboxChecked);
	}
	
	public void l(string text)
	{
		lrrt.Speak(text);
	}
	
	/// <summary>
	/// true passes the view's rrl to lltr and false passes it to lltt; the early return keeps the
	/// two calls exclusive.
	/// </summary>
	public void tl(bool enabled)
	{
		if (enabled)
		{
			lrrt.lltr(this.view.rrl);
			return;
		}
		lrrt.lltt(this.view.rrl);
	}
	
	public void tt(NORVOLIO.FoCal.Core.UI3.TestStates state)
	{
		// The new state is logged before it reaches the view.
		Log.Info("UI State is now: " + state.ToString());
		this.view.rrt = state;
	}
	
	public void lll(bool show)
	{
		lrrt.r(EventTypes.ShowTargetSetup, false);
	}
	
	public void WriteDebugMsg(string message)
	{
		lrrt.lrtr.WriteDebugMsg(message);
	}
	
	public void WriteErrorMsg(string message)
	{
		lrrt.lrtr.WriteErrorMsg(message);
	}
	
	public void WriteInfoMsg(string message)
	{
		lrrt.lrtr.WriteInfoMsg(message);
	}
	
	public void WriteWarningMsg(string message)
	{
		lrrt.lrtr.WriteWarningMsg(message);
	}
	
	private static readonly Logger Log = LogManager.GetCurrentClassLogger();
}
