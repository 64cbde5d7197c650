/*
 * Runs one camera session from open to close: it switches the device between camera-controlled and
 * host-controlled modes, reports focus points and focus state, converts the device date and time,
 * saves and restores the values behind a hotkey, takes a probe capture and exposes four
 * thread-safe events. rlrrl opens through lrll and then calls lrlr. lrlr starts the event task
 * igd, settles the mirror, switches to host mode and builds ifm. rlrrr signals igb, waits for igd
 * and then closes. Shared state includes the current mode ifp, the host-property backup iek, the
 * hotkey snapshot ifr and the change signals igg and igh. Device properties are read with
 * rtr<T>(code) after trtrt(code) confirms that the device supports them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using NORVOLIO;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.X;

// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMember.Global

namespace NORVOLIO
{
	/// <summary>
	/// PTP-based Camera
	/// </summary>
	internal abstract partial class llrrllt : ttltrr, tltlrt
	{
		#region new default and derived overrides

		/// <summary>
		/// Called only after the base open has succeeded. When l is false and property 0xD1A6 reads
		/// 1, the device is closed and an exception is thrown, so passing true skips that refusal.
		/// If the read fails, selector stays 0 and opening continues.
		/// </summary>
		protected void lrlr(bool l)
		{
			if (trtrt(0xD1A6))
			{

				var selector = default(byte);

				try
				{
					selector = rtr<byte>(0xD1A6);
				}
				catch (Exception e)
				{
					iet.Error($"Failed to get LiveView Selector state: {e.Message}");
				}
			
				if (!l && selector == 1)
				{
					// The device is closed before the exception is thrown, so the caller never
					// receives an open device together with the error.
					rlrrr();
					throw new Exception($"The camera is in Movie mode - please switch to Still mode.");
				}
			}

			ttltrt.l.Update(this.tltt, if_, this.tlrl);

			try
			{
				// rlrrr sets igb and then waits on igd, so igb is cleared here to give each new
				// event task an unset signal.
				igb.Reset();
				// LongRunning asks the scheduler for a dedicated thread instead of holding a
				// thread-pool worker for the task's whole life.
				igd = new Task(ltll, TaskCreationOptions.LongRunning);
				iet.Info("Starting event task");
				igd.Start();
			
				try
				{
					// A failure here is only logged and opening goes on.
					tlr();
				}
				catch (Exception e)
				{ 
					iet.Error($"Exception thrown trying to disable LiveView on camera open: {e.Message}");
				}
			
				try
				{
					// Only when property 0xD1F6 reads 1 and the ready query answers 0xA207 is
					// operation 0x9207 sent with parameters 0xFFFFFFFF and 1, after which
					// ltlt(40000) waits. Its result is logged and then discarded. Any exception in
					// this block is logged without aborting the open.
					if (trtrt(0xD1F6))
					{
						var mirrorState = rtr<byte>(0xD1F6);
						if (mirrorState == 1)
						{
							iet.Warning("Mirror is UP on opening camera.");
							uint response;
							rrl(out response);
							iet.Info("DeviceReady response is " + rll((UInt16) response));
							if (response == 0xA207)
							{
								ltlr();
								iet.Info("Actioning second release to drop mirror (discarding results)");
								t(0x9207, new uint[]
								{
									0xFFFFFFFF,
									1
								}, out response);
								iet.Info($"RecInMedia response is " + rll((UInt16) response));
								iet.Info($"Waiting for mirror-down shot to finish...");
								var result = ltlt(40000);
								iet.Info($"Mirror down shot finished, result is {result}");
							}
						}
					}

				}
				catch(Exception e)
				{
					iet.Error($"Exception thrown trying to put the mirror down: {e.Message}" );
				}
			
				// Host mode comes first, then norvolio(1000), then lrlt, so the ifm snapshot is
				// taken after the mode change.
				lrrl(CameraModes.HostMode);
				norvolio(1000);
				lrlt();
				iet.Info(ifm.l());
			}
			catch (Exception e)
			{
				// Any failure closes the device through rlrrr and rethrows the original exception.
				// If the close also fails, that failure is only logged, so the caller still sees
				// the open error.
				iet.Exception(e, "Open initialisation failed - closing the camera");
				try
				{
					rlrrr();
				}
				catch (Exception ie)
				{
					iet.Exception(ie, "Close after failed open initialisation");
				}
				throw;
			}
		}
		
		/// <summary>
		/// A non-Success result from lrll is returned unchanged and lrlr is never run. Failures
		/// inside lrlr arrive as exceptions, not as result codes.
		/// </summary>
		public virtual tltllr.CameraOpenResults rlrrl(bool l)
		{
			var result = lrll();
			if (result != tltllr.CameraOpenResults.Success)
			{
				return result;
			}
			
			lrlr(l);
			return tltllr.CameraOpenResults.Success;
		}

		/// <summary>
		/// ifm is rebuilt at every open from two support checks: operation 0x9207 through base.rrt
		/// and property 0xD1F7 through trtrt.
		/// </summary>
		private void lrlt()
		{
			this.ifm = new bgr();
			this.ifm.igo = base.rrt(0x9207);
			this.ifm.r = trtrt(0xD1F7);
		}

		public int lllll
		{
			get
			{
				return ifo;
			}
			set
			{
				ifo = value;
			}
		}

		public void rrlrr()
		{
		}

		/// <summary>
		/// These members return fixed answers and never query the device.
		/// </summary>
		public bool rrrlr()
		{
			return false;
		}

		public bool rrltr()
		{
			return true;
		}

		public bool rrltl()
		{
			return true;
		}

		public virtual bool rrltt()
		{
			return true;
		}

		public virtual bool rrrll()
		{
			return true;
		}

		/// <summary>
		/// - Nikon Changes the camera mode
		/// </summary>
		protected  bool lrrl(CameraModes l, bool backupHost = false) 
		{
			// iem is cleared and igi is set on every call, even when the change is refused or the
			// device is already in the requested mode.
			this.iem = null;
			this.igi = true;
			if (!base.rrt(0x90C2))
			{
				throw new NotSupportedException("Change Camera Mode is not supported");
			}
			// A request for the current mode returns true without sending anything, and without
			// the backup or restore below.
			if (this.ifp == l)
			{
				iet.Info("Ignoring camera mode change as already in " + l);
				return true;
			}
			// The backup in iek is taken only on a switch to camera mode with backupHost set. It
			// is restored only on a later switch to host mode with backupHost set. For example,
			// rrttr(true, true) followed by rrttr(false, true) backs up the host properties and
			// then puts them back.
			if (l == CameraModes.CameraMode && backupHost)
			{
				iet.Info("Backing up host mode properties before switching to camera mode");
				this.iek = rr();
			}
			UInt32 response;
			CameraModes newMode;
			// Operation 0x90C2 takes parameter 0 for camera mode and 1 for host mode. Any other
			// enum value throws before anything is sent.
			switch (l)
			{
			case CameraModes.CameraMode:
				this.t(0x90C2, new uint[]
				{
					0U
				}, out response);
				newMode = CameraModes.CameraMode;
				break;
			case CameraModes.HostMode:
				this.t(0x90C2, new uint[]
				{
					1U
				}, out response);
				newMode = CameraModes.HostMode;
				break;
			default:
				throw new Exception("Invalid Camera Mode");
			}
			// ifp changes only on the llllt response. Any other response returns false without
			// raising ift and without restoring iek.
			if (response == rllllrl.llllt)
			{
				this.ifp = newMode;
			}
			else
			{
				iet.Error("Change camera mode response is unexpected: " + rll((UInt16) response));
				return false;
			}
			// Subscribers are told only after ifp already holds the new mode and before any
			// backed-up host properties are restored.
			this.ift?.Invoke(tltllr.norvolio.l);

			if (l == CameraModes.HostMode && this.iek != null && backupHost)
			{
				iet.Info("Restoring host mode properties after switching from camera mode");
				this.rt(this.iek);
				this.iek = null;
			}
			
			iet.Info($"Change camera mode successful - mode is now {ifp}");
			return true;
		}
		
		public int ttrl
		{
			get
			{
				return ifq;
			}
			set
			{
				// The bounds are inclusive: -20 and 20 are accepted, while 21 or -21 throws.
				if (value < -20 || value > 20)
				{
					throw new ArgumentOutOfRangeException("AFFT must be between -20 and +20");
				}
				this.ifq = value;
			}
		}

		public bool rrtrt()
		{
			return false;
		}

		public  bool lllrt
		{
			get
			{
				return this.tltl;
			}
		}

		public  bool lllrr
		{
			get
			{
				return this.rrlrt();
			}
		}

		/// <summary>
		/// - Nikon Sets the focus point
		/// </summary>
		public  virtual tltllr.rt rrtrr()
		{
			// rtltl picks the route: rlrl when it is true, otherwise lrrr, which writes the focus
			// point directly.
			if (rtltl())
			{
				iet.Info("Setting centre FP - in live view");
				return this.rlrl();
			}
			iet.Info("Setting centre FP - not in live view");
			return lrrr();
		}

		/// <summary>
		/// - Nikon Sets the focus point
		/// </summary>
		private tltllr.rt lrrr()
		{
			byte focusPoint;
			// If 0x501C is supported, it is set to 0x8010 and read back. 32784 is 0x8010 in
			// decimal, so a mismatch means the write did not take, and it is only logged.
			if (trtrt(0x501C))
			{
				rt(0x501C, rllllrl.llr(0x8010));
				var mode = rtr<UInt16>(0x501C);
				if (mode != 32784)
				{
					iet.Error($"Failed to switch camera to single point AF mode - value is {mode:X4}");
				}
			}
			// Point 1 is written without a support check. The result depends only on whether lrrt
			// reads the same index back.
			focusPoint = 1;
			this.rt(0xD108, rllllrl.FromByte(focusPoint));

			var current = this.lrrt();
			if (current == focusPoint)
			{
				return tltllr.rt.l;
			}
			iet.Error($"Attempted to set focus point to {focusPoint}, but it's now {current}");
			return tltllr.rt.r;
		}

		/// <summary>
		/// - Nikon Sets the focus point
		/// </summary>
		protected virtual tltllr.rt ttrtt(int l)
		{
			// Indexes 0 to 255 are accepted because the value is sent as one byte. 256 is rejected
			// rather than wrapping to 0. Success is judged by reading the value back.
			if (!trtrt(0xD108))
			{
				throw new NotSupportedException("Cannot set focus point on this camera");
			}
			if (l < 0 || l > 255)
			{
				iet.Critical($"Focus point index of {l} is invalid");
				throw new ArgumentException("Focus point index out of range");
			}
			rt(0xD108, rllllrl.FromByte((byte) l));
			if (lrrt() == l)
			{
				return tltllr.rt.l;
			}
			return tltllr.rt.r;
		}

		/// <summary>
		/// - Nikon gets the focus point index
		/// </summary>
		private byte lrrt()
		{
			if (!trtrt(0xD108))
			{
				throw new NotSupportedException("Cannot set focus point on this camera");
			}

			return rtr<byte>(0xD108);
		}

		public bool rtlll()
		{
			// True only when property 0xD08D reads exactly 0.
			return rtr<byte>(0xD08D) == 0;
		}

		public virtual tltllr.FocusInfo rrttl()
		{
			var inLiveView = rtltl();
			// the FocusMeteringMode is what we want to read if we're not in LV
			UInt16 meteringMode;
			// 0x501C is preferred and 0xD05D is the fallback. If neither is supported, null is
			// returned, so callers must handle a null result.
			if (trtrt(0x501C))
			{
				meteringMode = rtr<UInt16>(0x501C);
			}
			else if (trtrt(0xD05D))
			{
				meteringMode = rtr<UInt16>(0xD05D);
			}
			else
			{
				iet.Error("Neither FocusMeteringMode or StillFocusMeteringMode are supported");
				return null;
			}

			var result = new tltllr.FocusInfo();
			// Codes 0x8011 to 0x8014 set FirstFlag and 0x8015 sets SecondFlag. Both paths skip all
			// the selection and point building below.
			if (meteringMode == 0x8011 ||
			    meteringMode == 0x8012 || 
			    meteringMode == 0x8013 || 
			    meteringMode == 0x8014)
			{
				result.FirstFlag = true;
			}
			else if (meteringMode == 0x8015)
			{
				result.SecondFlag = true;
			}
			else
			{
				var cameraDefinition = this.iey;
				result.FirstFlag = false;
				result.SecondFlag = false;
				// With more than one selection mode defined, the default is Mode6. When iey.ltll
				// is true or live view is active, code 0x8017 picks Mode2 and any other code picks
				// Mode4, each only if the definition lists it; otherwise a warning is logged and
				// Mode6 stays. With exactly one mode defined, that mode is used, but only in live
				// view.
				if (cameraDefinition.ltlt.Length > 1)
				{
					result.Selection = tltllr.SelectionMode.Mode6;
					if (cameraDefinition.ltll || inLiveView)
					{
						if (meteringMode == 0x8017)
						{
							result.AreaSetting = tltllr.FocusInfo.AreaMode.Mode3;
							if (cameraDefinition.ltlt.Contains(tltllr.SelectionMode.Mode2))
							{
								result.Selection = tltllr.SelectionMode.Mode2;
							}
							else
							{
								iet.Warning("LVAF mode determind as CDAF but not present in cam def");
							}
						}
						else
						{
							// LV can be CDAF or HYAF
							if (cameraDefinition.ltlt.Contains(tltllr.SelectionMode.Mode4))
							{
								result.Selection = tltllr.SelectionMode.Mode4;
							}
							else
							{
								iet.Warning("LVAF mode determind as Hybrid but not present in cam def");
							}
						}
					}
				}
				else if (cameraDefinition.ltlt.Any())
				{
					// otherwise we just set to see something - could be read-only
					if (inLiveView)
					{
						result.Selection = cameraDefinition.ltlt.First();
					}
				}

				// n.b. it's possible that HYAF or CDAF are always 
				// displayed as read-only because normally they can't
				// be changed in LV mode. Still something is better
				// than nothing I guess.

				// CD-AF and PD-AF
				if (inLiveView && this.igm?.ViewRect.HasValue == true && this.igm.EVFSize.HasValue)
				{
					result.Area = new rlrrrr(new rlrrlt(0, 0), igm.EVFSize.Value);
					result.Points = new List<tltllr.FocusPoint>()
					{
						new tltllr.FocusPoint(this.igm.ViewRect.Value, true, false, true, true, true, 1)
					};
					result.PointsJustInFocus = 1;
					result.PointsSelected = 1;
					result.Status = 1;
				}
				else
				{
					// Otherwise one point is built per defined sensor point, numbered from 1. The
					// point whose number equals the byte read from 0xD108 is marked in two flags.
					// For example, a reading of 3 with five points marks points[2] and sets Status
					// to 5. A reading of 0 marks no point.
					var focusPoint = rtr<byte>(0xD108);
					result.PointsJustInFocus = 1;
					result.PointsSelected = 1;
					result.Status = 1;
					var points = iey.lrrr.hpp;
					var frame = new tltllr.SensorInfo(iey.lrll, iey.lrlr);
					if (points != null && frame != null)
					{
						result.Area = new rlrrrr(0, 0, frame.Resolution.gbp, frame.Resolution.r);
						result.Points = new List<tltllr.FocusPoint>();
						for (int i = 0; i < points.Length; i++)
						{
							int index = i + 1;
							result.Points.Add(new tltllr.FocusPoint(points[i], index == focusPoint, false, index == focusPoint, true, false, index));
						}
						result.Status = points.Length;
					}
				}
			}
			// This is a last fallback for live view: if no points were produced but ViewRect and
			// EVFSize are known, a single point covering ViewRect is returned.
			if (result.Points.Count == 0 && inLiveView)
			{
				rlrrrr? area = this.igm?.ViewRect;
				if (area.HasValue && this.igm.EVFSize.HasValue)
				{
					result.Area = new rlrrrr(new rlrrlt(0, 0), igm.EVFSize.Value);
					tltllr.FocusPoint areaFrame = new tltllr.FocusPoint(area.Value, true, false, true, true, true, 1);
					result.Points = new List<tltllr.FocusPoint>();
					result.Points.Add(areaFrame);
				}
			}
			return result;
		}

		public string llltl
		{
			get
			{
		 		return trllrl.l(iey.llrl);
			}
		}

		public bool lllrl
		{
			get
			{
				return iey.lrrt == tltllr.rrl.t;
			}
		}

		public uint? tttt
		{
			get
			{
				return null;
			}
		}

		public bool rrttt()
		{
			return false;
		}

		public bool rrlrt()
		{
			return true;
		}

		public bool llrlr
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public virtual bool rtltr()
		{
			return true;
		}

		public double rrrr
		{
			get
			{
				// The value is derived as two-thirds of llrtr.lrlt; for example, 36.0 gives 24.0.
				return ((tltlrl) this).llrtr.lrlt * 2.0 / 3.0;
			}
		}

		public string llrrl
		{
			get
			{
				return "NEF";
			}
		}

		public tltllr.ttr llrrr
		{
			get
			{
				return tltllr.ttr.t;
			}
		}

		public tltllr.ttl rtrll(tltllr.CameraDateTime l)
		{
			// A null argument throws ArgumentException rather than ArgumentNullException.
			if (l == null)
			{
				throw new ArgumentException("A Date/Time value must be supplied");
			}
			StringBuilder sb = new StringBuilder();
			// The value is converted to local time and written as a 15-character string: a
			// four-digit year, two-digit month and day, the letter T, then two-digit hour, minute
			// and second. The getter below parses exactly this layout.
			DateTime dt = l.ToLocalTime();
			sb.Append(dt.Year.ToString("0000"));
			sb.Append(dt.Month.ToString("00"));
			sb.Append(dt.Day.ToString("00"));
			sb.Append("T");
			sb.Append(dt.Hour.ToString("00"));
			sb.Append(dt.Minute.ToString("00"));
			sb.Append(dt.Second.ToString("00"));
			tr(0x5011, sb.ToString());
			return tltllr.ttl.l;
		}

		public tltllr.CameraDateTime llrrt
		{
			get
			{
				// A null string or one shorter than 15 characters gives null. Characters after the
				// fifteenth are ignored.
				var s = rtr<string>(0x5011);
				if (s == null || s.Length < 15)
				{
					return null;
				}

				int year;
				int month;
				int day;
				string separator;
				int hour;
				int mins;
				int sec;
				
				// Fields are cut at fixed offsets 0, 4, 6, 8, 9, 11 and 13. Any non-numeric field
				// is caught, logged and turned into null rather than an exception.
				try
				{
					year = int.Parse(s.Substring(0, 4));
					month = int.Parse(s.Substring(4, 2));
					day = int.Parse(s.Substring(6, 2));
					separator = s.Substring(8, 1);
					hour = int.Parse(s.Substring(9, 2));
					mins = int.Parse(s.Substring(11, 2));
					sec = int.Parse(s.Substring(13, 2));
				}
				catch (Exception e)
				{
					iet.WriteText2("DateAndTime", $"String is [{s}], Exception thrown: " + e.Message.ToString());
					return null;
				}

				if (separator != "T")
				{
					iet.WriteText2("DateAndTime", $"Invalid format");
					return null;
				}
				
				// do a sanity check mainly due to some cameras deliberately 
				// reporting all possible characters which aren't going to convert
				if (year > 9999)
				{
					iet.WriteText2("DateAndTime",$"Invalid year: " + year.ToString());
					return null;
				}

				if (month < 1 || month > 12)
				{
					iet.WriteText2("DateAndTime",$"Invalid month: " + month.ToString());
					return null;
				}

				// Day is checked only against 1 to 31 here, not against the length of the month.
				if (day < 1 || day > 31)
				{
					iet.WriteText2("DateAndTime",$"Invalid day: " + day.ToString());
					return null;
				}

				if (hour < 0 || hour > 23)
				{
					iet.WriteText2("DateAndTime",$"Invalid hour: " + hour.ToString());
					return null;
				}

				if (sec < 0 || sec > 59)
				{
					iet.WriteText2("DateAndTime",$"Invalid sec: " + sec.ToString());
					return null;
				}

				if (mins < 0 || mins > 59)
				{
					iet.WriteText2("DateAndTime",$"Invalid min: " + mins.ToString());
					return null;
				}

				return new tltllr.CameraDateTime(year, month,
					day, hour, mins, sec);
			}
		}

		public bool rtlrr(bool l)
		{
			// ifr.l and ifr.r hold the values from before the mode switch, which rtlrt later
			// checks. A failed read is swallowed and leaves that field null. ifr.lr records
			// whether the device was in camera mode.
			iet.Info("Storing hotkey settings...");
			ifr = new bgs();
			ifr.lt = l;
			try
			{ ifr.l = lltrl.lrlrl.lr; } catch { }
			try
			{ ifr.r = lltrl.lrlrr.lr; } catch { }
			ifr.lr = (bool) llltr;
			// The switch to camera mode passes l as backupHost, so host properties are backed up
			// only when l is true.
			this.rrttr(true, ifr.lt);
			Task.Delay(600).Wait();
			// igg and igh are cleared after the wait, so rtlrl reacts only to changes signalled
			// after this point. ifr.t and ifr.ll then capture the values in effect after the
			// switch.
			igg.Reset();
			igh.Reset();
			try
			{ ifr.t = lltrl.lrlrl.lr; } catch { }
			try
			{ ifr.ll = lltrl.lrlrr.lr; } catch { }
			iet.Info("Hotkey settings pushed OK.");
			return true;
		}

		public bool rtlrt()
		{
			// With no snapshot this does nothing and still returns true. ifr is cleared at the
			// end, so a second call is also a no-op.
			if (this.ifr != null)
			{
				iet.Info("Restoring hotkey settings...");
				try
				{
					// The values captured after the switch are written back first. The mode is
					// then returned to what ifr.lr recorded, and on a return to host mode ifr.lt
					// decides whether backed-up host properties are restored.
					if (ifr.t != null)
					{
						lltrl.lrlrl.lr = ifr.t;
						iet.Info($"Aperture restored to {lltrl.lrlrl.trtrr(ifr.t)}");
					}
				}
				catch (Exception e)
				{
					if (ifr.t != null) iet.Error($"Exception trying to restore aperture: {e.Message}");
				}
				try
				{
					if (ifr.ll != null)
					{
						lltrl.lrlrr.lr = ifr.ll;
						iet.Info($"Shutter speed restored to {lltrl.lrlrr.trtrr(ifr.ll)}");
					}
				}
				catch (Exception e)
				{
					if (ifr.ll != null) iet.Error($"Exception trying to restore shutter speed: {e.Message}");
				}

				if (ifr.lr)
				{
					if (!(bool) llltr) this.rrttr(true, true);
				}
				else
				{
					if ((bool) llltr) this.rrttr(false, ifr.lt);
				}
				
				// The values captured before the switch are only compared and logged, never
				// written, and only for the values lrlrt reports as settable.
				var apertureSettable = lltrl.lrlrt.r();
				var shutterSettable = lltrl.lrlrt.t();
				if (apertureSettable && ifr.l != null)
				{
					if (ifr.l.Equals(lltrl.lrlrl.lr))
					{
						iet.Info($"Aperture restored to {lltrl.lrlrl.trtrr(ifr.l)}");
					}
					else
					{
						iet.Error(
							$"Aperture should be restored to {lltrl.lrlrl.trtrr(ifr.l)} but is {lltrl.lrlrl.trtrr(lltrl.lrlrl.lr)}");
					}
				}

				if (shutterSettable && ifr.r != null)
				{
					if (ifr.r.Equals(lltrl.lrlrr.lr))
					{
						iet.Info($"Shutter speed restored to {lltrl.lrlrr.trtrr(ifr.r)}");
					}
					else
					{
						iet.Error(
							$"Shutter speed should be restored to {lltrl.lrlrr.trtrr(ifr.r)} but is {lltrl.lrlrr.trtrr(lltrl.lrlrr.lr)}");
					}
				}

				ifr = null;
			}
			return true;
		}

		public bool rtlrl()
		{
			var apertureSettable = lltrl.lrlrt.r();
			var shutterSettable = lltrl.lrlrt.t();
			// WaitOne(0) polls without blocking. A change counts only when a signal is set and the
			// current value differs from the snapshot, and ifr is dereferenced, so rtlrl must be
			// called after rtlrr and before rtlrt.
			if (apertureSettable && igg.WaitOne(0))
			{
				var aperture = lltrl.lrlrl.lr;
				iet.Trace($"Aperture changed to {lltrl.lrlrl.trtrr(aperture)}");
				if (ifr.t != null && !ifr.t.Equals(aperture))
				{
					iet.Info("Aperture has changed.  Hotkey has been actioned.");
					return true;
				}
			}
			if (shutterSettable && igh.WaitOne(0))
			{
				var shutterSpeed = lltrl.lrlrr.lr;
				iet.Trace($"Shutter speed changed to {lltrl.lrlrr.trtrr(shutterSpeed)}");
				if (ifr.ll != null && !ifr.ll.Equals(shutterSpeed))
				{
					iet.Info("Shutter Speed has changed.  Hotkey has been actioned.");
					return true;
				}
			}
			return false;
		}

		public bool? llltr
		{
			get
			{
				// This is never null: it is true only when ifp is CameraMode.
				return ifp == CameraModes.CameraMode;
			}
		}

		public bool rrttr(bool l, bool r)
		{
			// l chooses camera mode when true and host mode when false; r is passed through as
			// backupHost.
			var mode = (l)
				? CameraModes.CameraMode
				: CameraModes.HostMode;
			iet.Info("Current mode is " + ifp + ", request is " + mode);
			return this.lrrl(mode, r);
		}

		private uint hd_
		{
			get
			{
				return this.rtr<uint>(0xD1A4);
			}
		}

		public void rlrrr()
		{
			// ------------------
			// shutdown the event task
			if (igd != null)
			{
				igb.Set();
				if (igd.Wait(1000))
				{
				 	iet.Info("Event task has now terminated.");
				}
				else
				{
					iet.Warning("Failed to confirm event task terminated.");
				}
			}
			// ------------------

			if (!((rllllrl) this).r)
			{
				iet.Warning("Ignoring close request as device already closed");
				return;
			}
			try
			{
				// Mode-change failures are swallowed so that lrt and Close still run. iek is
				// cleared so a host-property backup cannot carry into the next session.
				this.lrrl(CameraModes.CameraMode);
			}
			catch
			{
				iet.Warning("Failed to change camera mode, but just about to close anyway");
			}
			this.lrt();
			this.Close();
			iek = null;

		}

		public bool rtrrl()
		{
			return true;
		}

		public void rtrrr()
		{
			((rllllrl) this).llrll = 2;
		}

		protected bool he_
		{
			get
			{
				// Any nonzero byte reads as true. The setter writes 1 or 0.
				return rtr<byte>(0xD0C0) != 0;
			}
			set
			{
				byte state = (byte) (value ? 1 : 0);
				this.lllr(0xD0C0, rllllrl.FromByte(state));
			}
		}

		public bool rtrtr()
		{
			return true;
		}

		public void rtrrt()
		{
			this.he_ = false;
		}

		public bool rtrtl()
		{
			return this.he_;
		}

		// Checks if communication established is OK. If there is an error and cannot be recovered, it should return false
		public bool rtrtt(bool arg)
		{

			try
			{
				// Reading gs_ serves only as a probe. Any exception makes the check fail, and lttt
				// runs only when arg is true.
				var test = gs_;
			}
			catch (Exception e)
			{
				iet.Error("CommsCheck failure: " + e.Message);
				if (arg) lttt();
				return false;
			}

			return true;
		}

		public virtual byte lrrrt
		{
			get
			{
				// Both accessors always throw here. Subclasses that support this override the
				// property.
				throw new Exception("Live View Mode is not supported by this camera");
			}
			set
			{
				throw new Exception("Live View Mode is not supported by this camera");
			}
		}

		public byte[] rttll()
		{
			var capture = new bgt();
			// The result of ll is stored in the capture before ifv is raised with 0, 0 and false.
			// The collected fields are then serialised by rtt.
			capture.ll = this.ll(rllllrl.bqx.l, null, this.rrrr_);
			ifv?.Invoke(0, 0, false);
			capture.l = this.tltr;
			capture.r = base.lt;
			capture.t = base.RawDeviceInfo;
			return capture.rtt();
		}

		public bool rtllr()
		{
			return false;
		}

		public bool rtltt()
		{
			return false;
		}

		public bool rttlr()
		{
			return false;
		}

		public bool rttlt()
		{
			return true;
		}

		public int? ttrr
		{
			get
			{
				return ifs;
			}
			private set
			{
				ifs = value;
			}
		}

		public tltllr.CaptureRecord rttrl(tltllr.CameraProperties l, Action r = null)
		{
			// A device that is not ready within rrr(2000) only produces a warning, and the capture
			// still goes ahead.
			if (!rrr(2000))
			{
				iet.Warning("Camera not in Ready state");
			}

			// we save the AE mode first so we can put it back afterwards
			var aeMode = ((ttlllt<trtrtl.bbh>) lltrl.lrlrt).lr;
			
			// save the current state, ready for restoring the configuration
			var settings = (l) ?? this.rrtll();

			// change to host mode and M exposure mode
			var previousMode = this.ifp;
			// Only camera mode is switched here. The finally block switches back whenever ifp ends
			// up differing from previousMode.
			if (this.ifp == CameraModes.CameraMode)
			{
				lrrl(CameraModes.HostMode);
			}
			
			// This call is made before the try block, so if it throws, the finally block and its
			// restores do not run.
			lltrl.lrlrt.rr();
			try
			{
				lltrl.lrlrr.SetFastest();
				((tltlrl) this).rltrt();

				// don't prompt next time if limited LV
				var promptState = this.ttrt;
				this.ttrt = false;
				tltllr.ImageWithInfo shot = null;
				var camera = this as tltlrl;
				try
				{
					// If the PDAF attempt throws llltrt, the shot is retried with no focus
					// operation. Any other exception propagates.
					shot = camera.rlrrt(tltllr.tll.l, tltllr.FocusOperations.PDAF);
				}
				catch (llltlrt)
				{
					shot = camera.rlrrt(tltllr.tll.l, tltllr.FocusOperations.None);
				}
				this.ttrt = promptState;

				var image = shot?.Info;
				// Only the info is returned. The pixel data is dropped and a collection is forced
				// so the buffer can be freed straight away.
				if (shot != null) shot.ImageData = null;
				GC.Collect();
				return image;
			}
			finally
			{
				// put back the previous camera mode
				if (this.ifp != previousMode)
				{
					lrrl(previousMode);
				}

				// swap configuration back if we have one
				if (settings != null)
				{
					iet.Info("Restoring all settings");
					if (r != null)
					{
						// r runs before the settings restore. A failed restore throws, and because
						// this is inside finally, that exception replaces any exception already
						// leaving the try block.
						r.Invoke();
					}
					if (rrtlr(settings, false, out string error) != tltllr.RestoreSettingsResult.OK)
					{
						throw new Exception("Failed to restore all camera settings: " + error);
					}
				}

				// This line is reached only if the settings restore above did not throw.
				iet.Info("Restoring AE mode.");
				((ttlllt<trtrtl.bbh>) lltrl.lrlrt).lr = aeMode;

			}
		}

		protected virtual bool lrrtl
		{
			get
			{
				return false;
			}
		}
		
		private tltllr.CameraCaptureData lrtl(System.Collections.Generic.IEnumerable<rlrrrr> focusAreas, tltllr.FocusOperations operation,
			TimeSpan? duration)
		{
			var result = new tltllr.CameraCaptureData();
			result.FocusOperation = operation;
			var camera = this as tltlrl;
			// Supplied regions are copied. When focusAreas is null, focus data is read through
			// rrttl instead, so exactly one of Regions and FocusData is set here.
			if (focusAreas != null)
			{
				result.Regions = focusAreas.ToArray();
			}
			else
			{
				result.FocusData = camera.rrttl();
			}

			result.Number = this.rtlt;
			result.Reading = (double) trlrlr.t(this.rtrt);
			result.ShutterCount = null;
			result.LensOperationTime = duration;
			result.DriveStatus = null;

			// 0xD1AD reading 1 takes precedence. Otherwise 0xD20D maps 0 to l and 1 to r, and any
			// other value leaves DriveStatus null with a warning.
			if (this.trtrt(0xD1AD) && this.rtr<byte>(0xD1AD) == 1)
			{
				result.DriveStatus = trttrt.l.t;
			}

			if (!result.DriveStatus.HasValue)
			{
				if (this.trtrt(0xD20D))
				{
					var shutterType = this.rtr<byte>(0xD20D);
					switch (shutterType)
					{
						case 0:
						{
							result.DriveStatus = trttrt.l.l;
							break;
						}
						case 1:
						{
							result.DriveStatus = trttrt.l.r;
							break;
						}
						default:
							iet.Warning($"Unknown EFCS setting {shutterType}");
							break;
					}
				}
			}
			
			return result;
		}

		public bool? trll
		{
			get
			{
				UInt16? lensId = null;
				try
				{
					lensId = rtlt;
				}
				catch (Exception e)
				{
					iet.Error("Exception thrown trying to determine if lens is attached: " + e.Message);
				}
				// The result is true for any lens id other than 0.
				return lensId != 0;
			}
		}

		public virtual trlrtr rltlr()
		{
			var info = new trrtll()
			{
				LensIdNumber = rtlt,
				FocalMin = trlrlr.l(rtrl),
				FocalMax = trlrlr.l(rtrr),
				ApertureAtFocalMin = trlrlr.t(rtrt),
				ApertureAtFocalMax = trlrlr.t(rttl)
			};
			info.FStops = null;
			// McuVersion keeps the low byte of rtlr; for example, 0x1234 gives 0x34.
			info.McuVersion = (byte) (rtlr & 0xFF).Value;
			return info;
		}

		public string rltlt()
		{
			return null;
		}
		
		public virtual bool trlr
		{
			get
			{
				var lensFlags = rtlr;
				if (lensFlags.HasValue)
				{
					// Bit 2 (mask 4) decides the result: for example, 6 gives true and 3 gives
					// false. A null rtlr gives false.
					return (lensFlags & 4) != 0;
				}
				return false;
			}
		}

		public virtual bool tltl
		{
			get
			{
				return true;
			}
		}

		public void rlttt()
		{
			this.ltt(bgl.llrt, 2);
		}

		#endregion

		public virtual bool llrtl
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Each of the four events here adds and removes handlers without locks. The loop retries
		/// until CompareExchange confirms that no other thread replaced the delegate between the
		/// read and the swap, and because delegates are immutable, a raiser that copies the field
		/// always sees a complete list.
		/// </summary>
		public event Action<tltllr.norvolio> rttr
		{
			add { Action<tltllr.norvolio> previous;
				var current = this.ift;
				do {
					previous = current;
					var combined = (Action<tltllr.norvolio>) System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.ift, combined, previous);
				}
				while (current != previous);
			}
			remove { Action<tltllr.norvolio> previous;
				var current = this.ift;
				do {
					previous = current;
					var combined = (Action<tltllr.norvolio>) System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.ift, combined, previous);
				}
				while (current != previous);
			}
		}
		public event tltllr.ProgressHandler rttt
		{
			add { tltllr.ProgressHandler previous;
				var current = this.ifu;
				do {
					previous = current;
					var combined = (tltllr.ProgressHandler) System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.ifu, combined, previous);
				}
				while (current != previous);
			}
			remove { tltllr.ProgressHandler previous;
				var current = this.ifu;
				do {
					previous = current;
					var combined = (tltllr.ProgressHandler) System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.ifu, combined, previous);
				}
				while (current != previous);
			}
		}
		public event tltllr.ProgressCompleteHandler tlll
		{
			add { tltllr.ProgressCompleteHandler previous;
				var current = this.ifv;
				do {
					previous = current;
					var combined = (tltllr.ProgressCompleteHandler) System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.ifv, combined, previous);
				}
				while (current != previous);
			}
			remove { tltllr.ProgressCompleteHandler previous;
				var current = this.ifv;
				do {
					previous = current;
					var combined = (tltllr.ProgressCompleteHandler) System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.ifv, combined, previous);
				}
				while (current != previous);
			}
		}
		public event Action<bool> llltt
		{
			add { Action<bool> previous;
				var current = this.ifw;
				do {
					previous = current;
					var combined = (Action<bool>) System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.ifw, combined, previous);
				}
				while (current != previous);
			}
			remove { Action<bool> previous;
				var current = this.ifw;
				do {
					previous = current;
					var combined = (Action<bool>) System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.ifw, combined, previous);
				}
				while (current != previous);
			}
		}
		
		protected void lrtr(bool l)
		{
			// The null-conditional call makes raising with no subscribers a no-op.
			ifw?.Invoke(l);
		}
		
		protected byte hf_
		{
			get
			{
				return rtr<byte>(0xD061);
			}
			set
			{
				this.lllr(0xD061, rllllrl.FromByte(value));
			}
		}

		protected byte hg_
		{
			get
			{
				rlllltr info = trttl(0xD05D);
				// Property 0xD05D may be reported as signed. A non-negative signed value is
				// converted, a negative one throws, and any type other than signed or unsigned
				// byte throws.
				switch ((rllllrl.DataType) info.t)
				{
					case rllllrl.DataType.Int8:
						sbyte g = rtr<sbyte>(0xD05D);
						iet.Warning($"AfAtLiveView is reported as INT8 (value={g}), converting to UINT8.");
						if (g < 0)
						{
							iet.Error("Cannot convert negative value to UINT8");
							throw new Exception("Invalid value for AfAtLiveView");
						}
						return (byte) g;
					case rllllrl.DataType.UInt8:
						return rtr<byte>(0xD05D);
					default:
						iet.Critical($"Invalid type for AfAtLiveView: {info.t}");
						throw new Exception("Invalid type for AfAtLiveView");
				}
			}
			set
			{
				// Values above 0x7f are rejected, so any stored value, such as 127, fits both the
				// signed and unsigned reading; 128 throws.
				if (value > 0x7f)
				{
					throw new ArgumentException("Invalid AfAtLiveView value");
				}
				this.lllr(0xD05D, rllllrl.FromByte(value));
			}
		}

		public ttllrt llrtr
		{
			get
			{
				return iey;
			}
		}

		public bool lltll
		{
			get
			{
				return iey.ltll;
			}
		}

		public trtrrl lltrl
		{
			get
			{
				return this.ifx;
			}
		}

		protected virtual void ttrtl()
		{
			// lltrl returns ifx, so it is null until this runs. rtlrr, rtlrt, rtlrl and rttrl all
			// depend on the three accessors built here, each bound to this instance, with lrlrt
			// chosen by llllrrr.l from tlrl.
			this.ifx = new lllrtrr()
			{
				lrlrl = new llllttr(new lllrllr(this)),
				lrlrr = new llllttt(new lllrlrr(this)),
				lrlrt = llllrrr.l(this.tlrl, new lllrlll(this)),
			};
		}

		#region Provisioning

		public IEnumerable<tltllr.StringPair> rltrl()
		{
			// This returns null rather than an empty sequence, so callers must check for null.
			return null;
		}

		#endregion
	}
}
