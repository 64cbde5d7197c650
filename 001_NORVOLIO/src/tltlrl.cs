using System;
using System.Collections.Generic;

// A connected camera as the tests, views and controllers use it; the camera classes (llrrllt, lltlrtr and
// their models, over the common base ttltrl) implement it. Members as the camera classes declare them;
// those typed with the camera types (tltllr, trllrl, ttllrt, trtrrl) join when those types build.
internal interface tltlrl
{
	bool llrlt { get; }
	string tltt { get; }
	string tlrl { get; }
	string llltl { get; }
	string tttr { get; }
	string tltr { get; }
	int trtl { get; set; }
	int llrll { get; set; }
	bool llrtl { get; }
	bool tltl { get; }
	bool lllrl { get; }
	bool lltll { get; }
	bool? trll { get; }
	uint? tttt { get; }
	tltlrt tllr { get; }
	trllrl llrtt { get; }
	ttllrt llrtr { get; }
	trtrrl lltrl { get; }
	tltllr.rll ttlr { get; set; }
	bool ttrt { get; set; }
	int ttrl { get; set; }
	int lllll { get; set; }
	string llrrl { get; }
	bool ttlt { get; }
	string tlrt { get; }
	tltllr.ttt tlrr { get; }
	trtltr tllt { get; }

	event Action<bool> llltt;

	void rlrrr();
	bool rrrlt();
	tltllr.FocusInfo rrttl();
	tltllr.ImageWithInfo rlrrt(tltllr.tll l, tltllr.FocusOperations r);
	System.Threading.Tasks.Task<tltllr.CameraCaptureData> rttrt(tltllr.tll l, tltllr.FocusOperations r, tltllr.CameraObjectDestination t);
	System.Threading.Tasks.Task<NORVOLIO.tltlrr> rttrr(tltllr.tll l, tltllr.FocusOperations r, tltllr.CameraObjectDestination t);
	System.Threading.Tasks.Task<NORVOLIO.tltlrr> rtttr(int l, tltllr.CameraObjectDestination r);
	System.Threading.Tasks.Task<bool> rtttl(NORVOLIO.tltlrr l);
	System.Threading.Tasks.Task<bool> rtttt(System.IO.Stream l, NORVOLIO.tltlrr r);
	bool rrrrl();
	bool rrrrr();
	bool rrltt();
	bool rtlrt();
	bool rtltl();
	// Depth-of-field preview in live view (the readable EOS twin's LiveViewDoFPreview): on stops the lens down.
	bool llrlr { set; }
	bool rtlrl();
	bool rtlrr(bool l);
	bool rtrtt(bool l);
	bool rrttr(bool l, bool r);
	bool rlrlt(object l);
	void rltrt();
	void rlrtl();
	void tlr();
	void rrlll(bool l);
	trlrtr rltlr();
	string rltlt();
	IEnumerable<rlrrrr> rlrtr();
	NORVOLIO.GCI.Common.Cameras.Manufacturers rtrlr();
	tltllr.EvfFrame rrllr(int l);
	bool rtltt();
	string rtrlt();
	bool rtltr();
	bool rtlll();
	bool rrlrt();
	void rrlrr();
	bool rlttr();

	// Typed with the camera types (tltllr), as lrlrt opens, watches and restores a camera through them.
	tltllr.CameraDateTime llrrt { get; }
	event Action<tltllr.norvolio> rttr;
	event tltllr.ProgressHandler rttt;
	event tltllr.ProgressCompleteHandler tlll;
	tltllr.CameraOpenResults rlrrl(bool l);
	tltllr.CameraProperties rrtll();
	IEnumerable<string> rrtrl(tltllr.CameraProperties l);
	void rrrtt(tltllr.CameraProperties l, out int? r);
	void rrrtt(tltllr.CameraProperties l, out int? r, out int? t);
	tltllr.RestoreSettingsResult rrtlr(tltllr.CameraProperties l, bool r, out string t);
	tltllr.CaptureRecord rttrl(tltllr.CameraProperties l, Action r = null);
	tltllr.CameraProperties rrrtr(tltllr.CameraProperties l, int r);
	tltllr.CameraProperties rrrtr(tltllr.CameraProperties l, int r, int t);
	tltllr.rt rrtrr();
	tltllr.StateChange trlt { get; }
	tltllr.ttr llrrr { get; }
	tltllr.ttl rtrll(tltllr.CameraDateTime l);
	IEnumerable<tltllr.StringPair> rltrl();
	bool trlr { get; }
	bool? llltr { get; }
	void tllll(tltllr.tll l);
	void rrlrl(tltllr.EVFZoomValue l);
	int rrllt(tltllr.Polarity l, tltllr.rr r, int t);
	bool lllrr { get; }
	bool lllrt { get; }
	bool? lltlr { get; }
	// Where a shot can be saved; the half-press before a full shutter press, in ms (0: none), and whether the camera has it.
	tltllr.CameraObjectDestination[] lltlt { get; }
	int llllr { get; set; }
	bool llllt { get; }
}
