/*
 * Shared base for the Nikon Z models, which reach it through the aliases llrrlrl, NikonBase and
 * NikonZBase. It reads and writes numbered device properties through rtr, lllr, tr and trtrt. It
 * turns the raw values into zoom levels, lens flags, error text and shot info. Capture runs
 * through ttrtr, which changes settings for the shot, retries the trigger, puts the settings back
 * and builds the result with BuildShotInfo. rlrrt wraps a capture in still mode 1 and patches the
 * returned info. Reads that need live view turn it on briefly, either quickly or through rrlll,
 * and turn it off the same way.
 */
global using llrrlrl = llrrrtt;
global using NikonBase = llrrrtt;
global using NikonZBase = llrrrtt;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

internal abstract class llrrrtt : llrllrl, tltlrl
{
	protected const byte tl = 7;

	private static NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

	bool tltlrl.llrlt => tt;

	public abstract void rltrr(bool l);

	public abstract void rltrt();

	public abstract void rlttl(bool l);

	protected sealed override bool lrrrr => true;

	public llrrrtt(lllrtrt device, string modelName)
		: base(device, 384, true, modelName)
	{
	}

	/// <summary>
	/// Zoom is read from the camera, not from the frame. rrll parses the data from byte 8 onward.
	/// Focus is always null because rrttl in this class returns null.
	/// </summary>
	protected override tltllr.EvfData ttltl(byte[] data)
	{
		tltllr.EvfData info = new tltllr.EvfData();
		info.Zoom = ttrrl();
		int offset = 8;
		rrll(data, ref offset, ref info);
		info.Focus = rrttl();
		return info;
	}

	protected byte hi_
	{
		get
		{
			return rtr<byte>(53296u);
		}
		set
		{
			lllr(53296u, rllllrl.FromByte(value));
		}
	}

	protected byte hj_
	{
		get
		{
			return rtr<byte>(53270u);
		}
		set
		{
			lllr(53270u, rllllrl.FromByte(value));
		}
	}

	public sealed override bool tltl => false;

	public override bool rrltt()
	{
		return true;
	}

	/// <summary>
	/// previousMode starts at 1, so no restore happens when the camera was already in mode 1. For
	/// example, from mode 3 the mode is set to 1, the shot is taken, and 3 is set back. A null shot
	/// returns null, and a shot without Info is returned unpatched.
	/// </summary>
	public tltllr.ImageWithInfo rlrrt(tltllr.tll target, tltllr.FocusOperations focusOperation)
	{
		ushort previousMode = 1;
		if (this.StillCaptureMode != 1)
		{
			previousMode = this.StillCaptureMode;
			this.StillCaptureMode = 1;
		}
		tltllr.ImageWithInfo shot = ttr(target, focusOperation);
		if (previousMode != 1)
		{
			this.StillCaptureMode = previousMode;
		}
		if (shot == null)
		{
			Log.Error("ShotData is null");
			return null;
		}
		if (shot?.Info == null)
		{
			Log.Error("ShotData Info is null");
			return shot;
		}
		trlllr lensInfo = shot.Info.MetaData;
		// When trlr.t in the lens metadata has exactly one entry, hqp and hqo on trlt are both
		// overwritten with a single 1.
		if (lensInfo != null && lensInfo.trlr != null && lensInfo.trlt != null && (lensInfo.trlr.t?.Count ?? 0) == 1)
		{
			lensInfo.trlt.hqp = new ushort[1] { 1 };
			lensInfo.trlt.hqo = new ushort[1] { 1 };
		}
		// CameraData is rebuilt from the camera's current state. Only the LensOperationTime
		// measured during the capture is kept.
		shot.Info.CameraData = BuildShotInfo((shot != null) ? shot.Info?.CameraData?.LensOperationTime : null);
		return shot;
	}

	protected string hm_
	{
		get
		{
			return rtr<string>(53430u);
		}
		set
		{
			// If the camera isn't ready within 2000, a warning is logged and the write still goes
			// ahead.
			if (!rrr(2000))
			{
				Log.Warning("Camera not in Ready state");
			}
			tr(53430u, value);
		}
	}

	public bool rlttr()
	{
		// lrr is 7 after any model's rlttl.
		return lrr == 7;
	}

	protected sealed override void ttltr()
	{
		ifh = new Dictionary<ushort, tltllr.MeteringModes>();
		ifh.Add(2, tltllr.MeteringModes.CenterWeightedAverage);
		ifh.Add(3, tltllr.MeteringModes.Evaluative);
		ifh.Add(4, tltllr.MeteringModes.Spot);
	}

	protected sealed override void ttltt()
	{
		ifi = new Dictionary<ushort, tltllr.PropertyIndex>();
		ifi.Add(1, tltllr.PropertyIndex.Index0);
		ifi.Add(2, tltllr.PropertyIndex.Index3);
		ifi.Add(32784, tltllr.PropertyIndex.Index4);
		ifi.Add(32785, tltllr.PropertyIndex.Index8);
		ifi.Add(32793, tltllr.PropertyIndex.Index3);
	}

	public bool rrrrl()
	{
		return false;
	}

	public bool rrrrr()
	{
		return true;
	}

	public sealed override bool ttrrt()
	{
		return false;
	}

	public sealed override string tltt
	{
		get
		{
			// Returns the last 7 characters of lt. lt must be at least 7 characters long, or
			// Substring throws.
			if (lt == null)
			{
				return null;
			}
			string text = lt;
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(text.Substring(text.Length - 7, 7));
			return stringBuilder.ToString();
		}
	}

	public ushort llltt
	{
		set
		{
			WhiteBalance = 32786;
			// Rounds down to a multiple of 10 and clamps the result to 2500–10000. For example,
			// 5437 becomes 5430, 2499 becomes 2490 and then 2500, and 12000 becomes 10000.
			// WhiteBalance is set to 32786 before property 53278 is written.
			ushort num = (ushort)(value / 10 * 10);
			if (num < 2500)
			{
				num = 2500;
			}
			else if (num > 10000)
			{
				num = 10000;
			}
			lllr(53278u, rllllrl.llr(num));
		}
		get
		{
			return rtr<ushort>(53278u);
		}
	}

	public bool rrrlt()
	{
		return false;
	}

	public bool rtllt()
	{
		return false;
	}

	private byte DeviceValueD1B8 => rtr<byte>(53688u);

	private byte DeviceValueD1A2 => rtr<byte>(53666u);

	private byte DeviceValueD1A5
	{
		get
		{
			return rtr<byte>(53669u);
		}
		set
		{
			lllr(53669u, rllllrl.FromByte(value));
		}
	}

	protected sealed override string ttrll(uint errorBits)
	{
		StringBuilder stringBuilder = new StringBuilder();
		// Only bits 0–30 are tested. Bits 2, 8 and 17 get their own text, and any other set bit
		// gets an "Unknown error" line with its index. For example, 0x104 sets bits 2 and 8 and
		// yields two lines.
		for (int i = 0; i < 31; i++)
		{
			if (((errorBits >> i) & 1) != 1)
			{
				continue;
			}
			switch (i)
			{
			case 2:
				stringBuilder.AppendLine("- Sequence Error");
				continue;
			case 8:
				stringBuilder.AppendLine("- Battery Exhausted");
				continue;
			case 17:
				stringBuilder.AppendLine("- The live view cannot be started when the temperature rises.");
				continue;
			}
			stringBuilder.AppendLine("- Unknown error (Code=" + i + ")");
		}
		return stringBuilder.ToString();
	}

	protected sealed override byte ttrlr(int value)
	{
		// 0 maps to 0, values up to 200 to 5, up to 500 to 4, up to 1000 to 3, up to 2000 to 2,
		// and anything larger to 1. Negative values fall in the 5 band. For example, 750 gives 3.
		if (value == 0)
		{
			return 0;
		}
		if (value <= 200)
		{
			return 5;
		}
		if (value <= 500)
		{
			return 4;
		}
		if (value <= 1000)
		{
			return 3;
		}
		if (value <= 2000)
		{
			return 2;
		}
		return 1;
	}

	protected sealed override bool lrrtl => true;

	public sealed override bool trlr
	{
		get
		{
			// When bit 0 of the mount flags is set, bit 2 of AdapterLensFlags decides. Otherwise
			// bit 4 (0x10) of the mount flags decides. For example, mount flags 0x11 ignore their
			// own 0x10 bit.
			ulong num = LensMountFlags;
			if ((num & 1ul) != 0L)
			{
				return (AdapterLensFlags & 4) != 0L;
			}
			return (num & 0x10) != 0L;
		}
	}

	private ulong LensMountFlags => trttl(53479u).r<ulong>();

	private ulong AdapterLensFlags => trttl(53474u).r<ulong>();

	public sealed override trlrtr rltlr()
	{
		// Uses the same bit 0 test as trlr. When it is set, the base lens ID is returned;
		// otherwise an ID is built from this camera's lens properties.
		if ((LensMountFlags & 1ul) != 0L)
		{
			Log.Info("Mount adapter used - returning F-mount lens ID.");
			return base.rltlr();
		}
		return new NORVOLIO.FoCal.Core.trrtlt
		{
			hwv = (int)rtlt,
			hwr = trlrlr.l(rtrl),
			hws = trlrlr.l(rtrr),
			hwt = trlrlr.t(rtrt),
			hwu = trlrlr.t(rttl)
		};
	}

	public sealed override void rrlrl(tltllr.EVFZoomValue zoom)
	{
		ushort value;
		// 5x writes 2048, 10x writes 1024 and any other value writes 0. ttrrl reads these values
		// back, and lltt checks that the requested zoom took effect.
		switch (zoom)
		{
		case tltllr.EVFZoomValue.Zoom5x:
			value = 2048;
			break;
		case tltllr.EVFZoomValue.Zoom10x:
			value = 1024;
			break;
		default:
			value = 0;
			break;
		}
		Log.Trace($"Request to zoom to {zoom}, setting ZoomArea to {value}");
		rt(53693u, rllllrl.llr(value));
		if (!lltt(zoom))
		{
			Log.Error("Zoom ratio changed but checking shows it hasn't been actioned.");
		}
	}

	protected override tltllr.EVFZoomValue ttrrl()
	{
		ushort value = rtr<ushort>(53693u);
		tltllr.EVFZoomValue result;
		// The reverse of rrlrl: 0 is Fit, 1–1999 is Zoom10x, and 2000 or more is Zoom5x. So 1024
		// reads as 10x and 2048 as 5x.
		if (value == 0)
		{
			result = tltllr.EVFZoomValue.Fit;
		}
		else if (value < 2000)
		{
			result = tltllr.EVFZoomValue.Zoom10x;
		}
		else
		{
			result = tltllr.EVFZoomValue.Zoom5x;
		}
		return result;
	}

	public override bool rrrll()
	{
		return false;
	}

	protected override tltllr.rt ttrtt(int l)
	{
		return tltllr.rt.l;
	}

	private rlrrlt? ReadLiveViewSummary()
	{
		rlrrrr? rlrrrr = ReadLiveViewData();
		if (!rlrrrr.HasValue)
		{
			return null;
		}
		return rlrrrr.GetValueOrDefault().Center();
	}

	private rlrrrr? ReadLiveViewData()
	{
		// num records whether live view was already on, so it is only switched when it wasn't.
		// flag records that the full rrlll path was used, so the matching disable is chosen
		// afterwards.
		bool num = rtltl();
		bool flag = false;
		if (!num)
		{
			Log.Info("Quickly enabling live view (may be risky...)");
			// Operation 37377 is tried first. Any response other than rllllrl.llllt falls back to
			// rrlll(true).
			t(37377, null, out var lpwstrDescription);
			if (lpwstrDescription != rllllrl.llllt)
			{
				Log.Info("Quick enabling failed - fully enabling Live View...");
				rrlll(true);
				flag = true;
			}
		}
		tltllr.EvfFrame azm = rrllr(1000);
		if (!num)
		{
			if (flag)
			{
				Log.Info("Fully disabling Live View");
				rrlll(false);
			}
			else
			{
				Log.Info("Quickly disabling live view (may be risky...)");
				t(37378, null, out var _);
			}
		}
		// Returns null when rrllr gives no frame or the frame has no data.
		return azm?.Data?.ViewRect;
	}

	private rlrrtr CurrentImageSize
	{
		get
		{
			// llt holds "WIDTHxHEIGHT" as the models set it. For example, "8256x5504" is
			// upper-cased to "8256X5504" and split at X into 8256 by 5504. A null value, a missing
			// X or a non-numeric part throws.
			string text = llt;
			if (text == null)
			{
				Log.Critical("Image size is null!");
				throw new ArgumentNullException("Current image size is unavailable");
			}
			text = text.ToUpper();
			int num = text.IndexOf("X");
			if (num == -1)
			{
				Log.Critical("Image size is in unexpected format " + text);
				throw new FormatException("Image size is not in the expected format");
			}
			string s = text.Substring(0, num);
			string s2 = text.Substring(num + 1);
			if (!int.TryParse(s, out var result))
			{
				Log.Critical("Failed to parse image width from " + text);
				throw new FormatException("Failed to parse image width");
			}
			if (!int.TryParse(s2, out var result2))
			{
				Log.Critical("Failed to parse image height from " + text);
				throw new FormatException("Failed to parse image height");
			}
			return new rlrrtr(result, result2);
		}
	}

	private void EnsureAllowedFormat()
	{
		// Property 20508 is used when it is supported, otherwise 53341. A value not in lrrrl is
		// overwritten with lrrlt. On the Z9, 32791 is kept and 32785 becomes 32784.
		if (trtrt(20508u))
		{
			ushort value = rtr<ushort>(20508u);
			if (!lrrrl.Contains(value))
			{
				lllr(20508u, rllllrl.llr(lrrlt));
			}
		}
		else if (trtrt(53341u))
		{
			ushort value2 = rtr<ushort>(53341u);
			if (!lrrrl.Contains(value2))
			{
				lllr(53341u, rllllrl.llr(lrrlt));
			}
		}
	}

	/// <summary>
	/// Uses the same live-view on and off handling as ReadLiveViewData, so the format check and
	/// rlrl both run with live view on.
	/// </summary>
	public sealed override tltllr.rt rrtrr()
	{
		bool num = rtltl();
		bool flag = false;
		if (!num)
		{
			Log.Info("Quickly enabling live view (may be risky...)");
			t(37377, null, out var lpwstrDescription);
			if (lpwstrDescription != rllllrl.llllt)
			{
				Log.Info("Quick enabling failed - fully enabling Live View...");
				rrlll(true);
				flag = true;
			}
		}
		EnsureAllowedFormat();
		tltllr.rt result = rlrl();
		if (!num)
		{
			if (flag)
			{
				Log.Info("Fully disabling Live View");
				rrlll(false);
			}
			else
			{
				Log.Info("Quickly disabling live view (may be risky...)");
				t(37378, null, out var _);
			}
		}
		return result;
	}

	private tltllr.CameraCaptureData BuildShotInfo(TimeSpan? focusTime)
	{
		tltllr.CameraCaptureData info = new tltllr.CameraCaptureData();
		info.FocusData = rrttl();
		info.Number = rtlt;
		info.Reading = trlrlr.t(rtrt);
		info.ShutterCount = null;
		info.LensOperationTime = focusTime;
		info.DriveStatus = null;
		// A value of 1 in property 53677 takes precedence. Only when that doesn't apply is 53773
		// mapped: 0, 1 and 2 go to l, r and ll, and any other value leaves DriveStatus null.
		if (trtrt(53677u) && rtr<byte>(53677u) == 1)
		{
			info.DriveStatus = trttrt.l.t;
		}
		if (!info.DriveStatus.HasValue && trtrt(53773u))
		{
			byte shutterSetting = rtr<byte>(53773u);
			switch (shutterSetting)
			{
			case 0:
				info.DriveStatus = trttrt.l.l;
				break;
			case 1:
				info.DriveStatus = trttrt.l.r;
				break;
			case 2:
				info.DriveStatus = trttrt.l.ll;
				break;
			default:
				Log.Warning($"Unknown EFCS setting {shutterSetting}");
				break;
			}
		}
		return info;
	}

	public sealed override tltllr.FocusInfo rrttl()
	{
		return null;
	}

	public sealed override bool llrtl
	{
		get
		{
			if (trtrt(53404u))
			{
				return rtr<byte>(53404u) == 1;
			}
			return false;
		}
	}

	protected sealed override tltllr.CameraCaptureData ttrtr(tltllr.tll target, tltllr.FocusOperations focusOperation, tltllr.CameraObjectDestination destination)
	{
		// flag is true for the card destination. The trigger's second argument is then 0; for any
		// other destination it is 1.
		bool flag = destination == tltllr.CameraObjectDestination.Card;
		if (!rrr(2000))
		{
			Log.Warning("Camera not in Ready state");
		}
		if (this.StillCaptureMode != 1)
		{
			this.StillCaptureMode = 1;
		}
		Log.Trace($"AFMode is {ttlr}");
		byte? valueNotNull = null;
		// When property 118789 exists, gv_ is saved and set to 0 for the shot. The saved value is
		// put back on both success and failure.
		if (trtrt(118789u))
		{
			valueNotNull = gv_;
			gv_ = 0;
			Log.Info($"Disabling subject detection. Was set to {valueNotNull}");
		}
		bool flag2 = false;
		byte? valueNotNull2 = null;
		try
		{
			if (target != 0)
			{
				tllll(target);
			}
			if (!rrr(3000))
			{
				Log.Warning("Camera not in ready state");
			}
			// rlll is set to gu_ only when the two differ, and the old value is kept for
			// restoring. valueNotNull2 stays null when nothing changed.
			if (trtrt(53321u))
			{
				byte b = gu_;
				byte b2 = rlll;
				if (b2 != b)
				{
					valueNotNull2 = b2;
					rlll = b;
				}
			}
			TimeSpan? timeSpan = null;
			Log.Info("Waiting for Ready...");
			// Waits up to 6000 for the ready code. If it doesn't arrive, readyResponse decides
			// which exception is thrown below.
			if (tlt(6000, new uint[1] { rllllrl.llllt }, out var readyResponse))
			{
				uint lpdwData = 0u;
				Log.Info("Got Ready. Taking picture.");
				ltlr();
				// Makes up to three trigger attempts. OK ends the loop, and busy sleeps 1 s and
				// retries. Any other response calls lrtr(false) and throws, with specific messages
				// for 40962, 8207 and 8211. After three busy replies, lpdwData is still busy and
				// is handled after the loop.
				for (int i = 0; i < 3; i++)
				{
					uint result;
					if (focusOperation != tltllr.FocusOperations.None)
					{
						Log.Info("Triggering capture with AF");
						DateTime now = DateTime.Now;
						// A first argument of uint.MaxValue - 1 triggers with AF, and
						// uint.MaxValue triggers without. Only the AF path times the call, logging
						// milliseconds × 1000 as microseconds.
						result = t(37383, new uint[2]
						{
							uint.MaxValue - 1,
							(!flag) ? 1u : 0u
						}, out lpdwData);
						DateTime now2 = DateTime.Now;
						timeSpan = now2 - now;
						Log.Info($"AF Time: {timeSpan.Value.TotalMilliseconds * 1000}uS");
					}
					else
					{
						Log.Info("Triggering capture with NO AF");
						result = t(37383, new uint[2]
						{
							uint.MaxValue,
							(!flag) ? 1u : 0u
						}, out lpdwData);
					}
					Log.Info("Capture: result=" + result.ToString("X") + ", response=" + rll((ushort)lpdwData));
					if (lpdwData == rllllrl.llllt)
					{
						Log.Info("Initiate Capture response is OK");
						break;
					}
					if (lpdwData == rllllrl.lllrl)
					{
						Log.Warning("Initiate Capture response is BUSY.  Delaying and retrying");
						Thread.Sleep(1000);
						continue;
					}
					lrtr(false);
					if (lpdwData == 40962)
					{
						throw new llltlrt("The camera failed to achieve focus");
					}
					if (lpdwData == 8207)
					{
						throw new Exception("Access Denied.  This may be due to a retractable lens not having been extended - please ensure the lens is not retracted.");
					}
					if (lpdwData == 8211)
					{
						throw new Exception("Store Not Available.  This is most likely due to a card not being inserted in the camera.");
					}
					throw new Exception("Failed to take picture.  The response code is " + lpdwData.ToString("X"));
				}
				Log.Info("Finished taking picture.");
				Log.Info("Waiting for shot to finish as there is state to restore...");
				if (valueNotNull.HasValue)
				{
					gv_ = valueNotNull.Value;
					Log.Info($"AF Subject detection restored to {gv_}");
					// Setting flag2 and clearing valueNotNull2 stop the catch block from restoring
					// the same settings again if a later step throws.
					flag2 = true;
				}
				if (valueNotNull2.HasValue)
				{
					rlll = valueNotNull2.Value;
					Log.Info($"AF-S priority restored to {valueNotNull2}");
					valueNotNull2 = null;
				}
				if (lpdwData == rllllrl.lllrl)
				{
					lrtr(false);
					throw new Exception("The camera stayed busy and didn't take the picture.");
				}
				if (!ltlt(40000))
				{
					throw new Exception("Timeout waiting for shot to be available");
				}
				Log.Info("Shot is now finished - restoring to pre-shot state...");
				return BuildShotInfo(timeSpan);
			}
			Log.Warning($"Ready not reported, latestResponse {readyResponse:X}");
			if (readyResponse == 40962)
			{
				throw new llltlrt("The camera failed to achieve focus");
			}
			throw new Exception($"Failed to take picture.  The response code is {readyResponse:X}");
		}
		catch
		{
			// Each restore has its own try, so a failed restore is only logged. The original
			// exception is still rethrown by the bare throw, which keeps its stack trace.
			if (valueNotNull.HasValue && !flag2)
			{
				try
				{
					gv_ = valueNotNull.Value;
					Log.Info("AF Subject detection restored after a failed shot");
				}
				catch (Exception exception)
				{
					Log.Exception(exception, "Restoring AF subject detection after a failed shot");
				}
			}
			if (valueNotNull2.HasValue)
			{
				try
				{
					rlll = valueNotNull2.Value;
					Log.Info("AF-S priority restored after a failed shot");
				}
				catch (Exception exception2)
				{
					Log.Exception(exception2, "Restoring AF-S priority after a failed shot");
				}
			}
			throw;
		}
	}

	protected override void ttrtl()
	{
		// The base settings are built first, and then lrltl, lrltr and lrltt are assigned this
		// class's three lens settings.
		base.ttrtl();
		ifx.lrltl = new DiffractionCompensationSetting(new lllrllt(this));
		ifx.lrltr = new VignetteControlSetting(new lllrltr(this));
		ifx.lrltt = new VibrationReductionSetting(new lllrlrt(this));
	}

	private class DiffractionCompensationSetting : trttlr<byte>
	{
		public enum bhz : byte
		{
			l,
			r
		}

		/// <summary>
		/// Each entry pairs a raw byte with an enum value and a label. 0 (Off) pairs with bbi.r and
		/// 1 (On) pairs with bbi.l.
		/// </summary>
		private static readonly ttllll<byte, trttll.bbi>[] Values = new ttllll<byte, trttll.bbi>[2]
		{
			new ttllll<byte, trttll.bbi>(0, trttll.bbi.r, "Off"),
			new ttllll<byte, trttll.bbi>(1, trttll.bbi.l, "On")
		};

		protected override ttllll<byte, trttll.bbi>[] lrrlr => Values;

		public DiffractionCompensationSetting(trtrrr camera)
			: base(camera, "Diffraction Compensation")
		{
		}
	}

	private class VignetteControlSetting : trtttt<byte>
	{
		public enum bib : byte
		{
			l,
			r,
			t,
			ll
		}

		private static readonly ttllll<byte, trtttr.bbk>[] Values = new ttllll<byte, trtttr.bbk>[4]
		{
			new ttllll<byte, trtttr.bbk>(0, trtttr.bbk.l, "Off"),
			new ttllll<byte, trtttr.bbk>(1, trtttr.bbk.r, "Low"),
			new ttllll<byte, trtttr.bbk>(2, trtttr.bbk.t, "Normal"),
			new ttllll<byte, trtttr.bbk>(3, trtttr.bbk.ll, "High")
		};

		protected override ttllll<byte, trtttr.bbk>[] lrrlr => Values;

		public VignetteControlSetting(trtrrr camera)
			: base(camera, "Vignette Control")
		{
		}
	}

	private class VibrationReductionSetting : trttrl<byte>
	{
		public enum bid : byte
		{
			l,
			r,
			t
		}

		private static readonly ttllll<byte, trttlt.bbj>[] Values = new ttllll<byte, trttlt.bbj>[3]
		{
			new ttllll<byte, trttlt.bbj>(0, trttlt.bbj.l, "Off"),
			new ttllll<byte, trttlt.bbj>(1, trttlt.bbj.r, "Normal"),
			new ttllll<byte, trttlt.bbj>(2, trttlt.bbj.t, "Sports")
		};

		protected override ttllll<byte, trttlt.bbj>[] lrrlr => Values;

		public VibrationReductionSetting(trtrrr camera)
			: base(camera, "Vibration Reduction")
		{
		}
	}

	/// <summary>
	/// The values are property codes used above. For example, lt = 53693 is the zoom value, and tr
	/// = 53479 and tl = 53474 are the lens mount and adapter flags.
	/// </summary>
	public enum bhx
	{
		l = 20508,
		r = 53341,
		t = 53278,
		ll = 53601,
		lr = 53669,
		lt = 53693,
		rl = 53430,
		rr = 53296,
		rt = 53404,
		tl = 53474,
		tr = 53479,
		tt = 53508,
		lll = 53560,
		llr = 53688,
		llt = 53666,
		lrl = 53677
	}
}
