/*
 * Implements IMsgBox by showing every message through the app controller's rrtl prompt. It
 * translates GUIDefs button sets and icons into the prompt's own types, and the chosen button
 * meaning back into a GUIDefs.DialogResult. The two FireMsgBox overloads differ only in the last
 * rrtl argument, which is true when the caller wants the checkbox state back; the Write methods
 * show a single-OK prompt.
 */
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.GUI;
using NORVOLIO.FoCal.Core.UI3;
using static rrrr;

internal class PromptMsgBox : IMsgBox
{
	// The App controller: the type lrrt (AF Check method choice) would hide rrrr.lrrt imported by using static.
	private static rrrr lrrt => rrrr.lrrt;

	private rttr[] ToButtons(GUIDefs.MsgBoxButtons buttons)
	{
		switch (buttons)
		{
			case GUIDefs.MsgBoxButtons.OK:
				return rttr.OkOnly;
			case GUIDefs.MsgBoxButtons.OKCancel:
				return rttr.OkCancel;
			case GUIDefs.MsgBoxButtons.YesNo:
				return rttr.YesNo;
			case GUIDefs.MsgBoxButtons.YesNoCancel:
				return rttr.YesNoCancel;
			default:
				// Unknown button sets are logged and fall back to OkOnly, so the prompt still has
				// a button.
				Log.Error("Unhandled button set: " + buttons.ToString());
				return rttr.OkOnly;
		}
	}
	
	private GUIDefs.DialogResult ToDialogResult(ButtonMeanings meaning)
	{
		switch (meaning)
		{
			case ButtonMeanings.OK:
				return GUIDefs.DialogResult.OK;
			case ButtonMeanings.Cancel:
				return GUIDefs.DialogResult.Cancel;
			case ButtonMeanings.Yes:
				return GUIDefs.DialogResult.Yes;
			case ButtonMeanings.No:
				return GUIDefs.DialogResult.No;
			default:
				// Unmapped meanings are logged and reported as DialogResult.None.
				Log.Error("Unhandled button meaning: " + meaning.ToString());
				return GUIDefs.DialogResult.None;
		}
	}
	
	private ltrt ToIcon(GUIDefs.MsgBoxIcon icon)
	{
		switch (icon)
		{
			case GUIDefs.MsgBoxIcon.None:
				return ltrt.l;
			case GUIDefs.MsgBoxIcon.Error:
				return ltrt.r;
			case GUIDefs.MsgBoxIcon.Question:
				return ltrt.lr;
			case GUIDefs.MsgBoxIcon.Warning:
				return ltrt.t;
			case GUIDefs.MsgBoxIcon.Information:
				return ltrt.ll;
			// Unknown icons map silently to ltrt.l, the same as MsgBoxIcon.None, with no log
			// entry.
			default:
				return ltrt.l;
		}
	}
	
	public GUIDefs.DialogResult FireMsgBox(string message, string caption, GUIDefs.MsgBoxButtons buttons,
		GUIDefs.MsgBoxIcon icon)
	{
		var result = lrrt.rrtl(message, caption, this.ToIcon(icon), this.ToButtons(buttons), false);
		return this.ToDialogResult(result.l);
	}
	
	public GUIDefs.DialogResult FireMsgBox(string message, string caption, GUIDefs.MsgBoxButtons buttons,
		GUIDefs.MsgBoxIcon icon, out bool checkboxChecked)
	{
		checkboxChecked = false;
		var result = lrrt.rrtl(message, caption, this.ToIcon(icon), this.ToButtons(buttons), true);
		// result.l holds the chosen button meaning and result.r the checkbox state.
		checkboxChecked = result.r;
		return this.ToDialogResult(result.l);
	}
	
	public void WriteDebugMsg(string message)
	{
		// Debug messages use a fixed "Debug" caption and the ltrt.rl icon, while the other Write
		// methods take their caption from Strings resources.
		lrrt.rrtl(message, "Debug", ltrt.rl, rttr.OkOnly, false);
	}
	
	public void WriteErrorMsg(string message)
	{
		lrrt.rrtl(message, Strings.ltrtl, ltrt.r, rttr.OkOnly, false);
	}
	
	public void WriteInfoMsg(string message)
	{
		lrrt.rrtl(message, Strings.rtttl, ltrt.ll, rttr.OkOnly, false);
	}
	
	public void WriteWarningMsg(string message)
	{
		lrrt.rrtl(message, Strings.rrltrl, ltrt.t, rttr.OkOnly, false);
	}
	
	private static readonly Logger Log = LogManager.GetCurrentClassLogger();
}
