using NORVOLIO.GCI.Common;
using System.IO;

using NORVOLIO.FoCal;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.X;

namespace NORVOLIO;

internal abstract partial class llrrllt : ttltrr, tltlrt
{
	#region Implementation of ICameraCore

	/// <summary>
	/// Takes one photo with the requested focus method and returns the result built from any
	/// live-view AF actions and the measured PDAF time. Every body setting changed here is recorded
	/// first and put back in the finally block, whether or not the shot succeeds.
	/// </summary>
	protected virtual tltllr.CameraCaptureData ttrtr(tltllr.tll l, tltllr.FocusOperations r, tltllr.CameraObjectDestination t)
	{
		if (r == tltllr.FocusOperations.PDAF)
		{
			if (!tltl)
			{
				throw new NotSupportedException("Camera does not support PDAF");
			}
		}
		if (r == tltllr.FocusOperations.LVAF)
		{
			if (!rrltt())
			{
				throw new NotSupportedException("Camera does not support LVAF");
			}
		}
		// Card shots need the dual-slot recording check; internal shots instead start from an
		// empty SDRAM queue, so the next object taken from it belongs to this shot.
		bool saveToCard = t == tltllr.CameraObjectDestination.Card;
		if (!rrr(2000))
		{
			iet.Warning("Camera not in Ready state");
		}
		if (saveToCard)
		{
			llr();
		}
		else
		{
			rtr();
		}
		tltllr.MeteringModes oldMeteringMode = trtt;
		iet.Trace($"Metering mode is {oldMeteringMode}");
		// Captured before anything toggles live view, so the caller's live view state can be put
		// back at the end.
		bool restoreLV = rtltl();
		byte? restoreMLU = null;
		bool wantPDAF = r == tltllr.FocusOperations.PDAF;
		bool wantLVAF = r == tltllr.FocusOperations.LVAF;
		bool useCurrentFocusMethod = r == tltllr.FocusOperations.None;
		byte? restoreAFMode = null;
		byte? restoreAfModeSelect = null;
		byte? restoreSilentShooting = null;
		byte? restoreExposureDelay = null;

		IEnumerable<rlrrrr>? AFActions = null;
		TimeSpan? afTime = null;

		// Set only after the shot has been written. Until then every restore step logs its
		// failures instead of throwing, so the first error is the one that reaches the caller.
		bool restored = false;

		try
		{
			if (wantLVAF)
			{
				rrlll(true);
			}

			// With no focus method requested, a body with the AF mode property is switched to
			// manual focus. A body without it is put into live view instead.
			if (useCurrentFocusMethod)
			{
				if (trtrt(0xD161))
				{
					restoreAFMode = gw_;
					iet.Info($"Setting MF for viewfinder shooting");
					gw_ = 4;
				}
				else
				{
					iet.Info($"Enabling LV to take a no-focus shot");
					rrlll(true);
				}
			}

			if (wantPDAF && trtrt(0xD161))
			{
				restoreAFMode = gw_;
				iet.Info($"Setting AF-S for viewfinder shooting");
				gw_ = 0;
			}

			// Defocus thing isn't needed here as this is only for PDAF and the AF system
			// is used in the standard way.

			if (l != tltllr.tll.l)
			{
				tllll(l);
			}

			iet.Info($"Taking picture: AF type is {r}");

			// PDAF runs through the viewfinder, so live view must be stopped first. The EVF mode
			// is saved because starting live view again resets it to 0.
			if (wantPDAF)
			{
				if (restoreLV)
				{
					if (trtrt(0xD1A3))
					{
						restoreAfModeSelect = this.t_;
					}
					iet.Info($"Stopping LV in order to run PDAF");
					tlr();
				}
			}

			// Silent shooting is turned off for the shot, and only a non-zero value is saved for
			// restoring.
			if (trtrt(0xD1AD))
			{
				if (gt_ != 0)
				{
					restoreSilentShooting = gt_;
					iet.Info($"Disabling LiveViewPhotography (Silent Shooting)");
					gt_ = 0;
				}
			}


			if (!rrr(2000))
			{
				iet.Warning($"Camera not in Ready state");
			}

			if (trr != 1)
			{
				trr = 1;
			}

			// Mirror handling starts as none. Only PDAF and no-focus shots, on a body that
			// supports mirror delay and has a non-zero delay set, get MLU shooting or an exposure
			// delay.
			bgk mirrorMode = bgk.l;

			if (wantPDAF || useCurrentFocusMethod)
			{
				tltlrl lvCamera = this as tltlrl;
				if (ttrt && lvCamera.rrrlt() && ifo != 0)
				{
					if (ifm.r)
					{
						// True MLU shooting is used only if the self-timer property lists the
						// value 0x8012. Otherwise the exposure delay stands in for it.
						if (trttl(0x5013).GetEnumValues<ushort>().Contains((ushort)0x8012))
						{
							iet.Info($"Enabling Mirror-Up Shooting");
							trr = 0x8012;
							mirrorMode = bgk.r;
						}
						else
						{
							iet.Warning($"MLU shooting capability is avaialble but MLU mode is not - using exposure delay");
							mirrorMode = bgk.t;
						}
					}
					else
					{
						iet.Info($"MLU Shooting not available, using exposure delay");
						mirrorMode = bgk.t;
					}
				}
			}

			// The current exposure delay is saved, then cleared again if no change is needed, so
			// the restore step only writes back values that were actually changed.
			restoreExposureDelay = rt_;

			if (mirrorMode == bgk.t)
			{
				iet.Info($"Using ExposureDelay for MLU");
				byte edSetting = ttrlr(ifo);
				if (restoreExposureDelay.Value != edSetting)
				{
					iet.Info($"Setting ExposureDelay to {edSetting}");
					rt_ = edSetting;
				}
				else
				{
					iet.Info($"Not changing ExposureDelay as it's already {edSetting}");
					restoreExposureDelay = null;
				}
			}
			else
			{
				iet.Info($"Ensuring ExposureDelay is disabled");
				byte edSetting = ttrlr(0);
				if (restoreExposureDelay.Value != edSetting)
				{
					iet.Info($"Setting ExposureDelay to {edSetting}");
					rt_ = edSetting;
				}
				else
				{
					iet.Info($"Not changing ExposureDelay as it's already {edSetting}");
					restoreExposureDelay = null;
				}
			}
			iet.Trace($"AFMode is {ttlr}");
			rrr(3000);

			if (trtrt(0xD049))
			{
				byte wantedMLU = gu_;
				byte currentMLU = rlll;
				if (currentMLU != wantedMLU)
				{
					restoreMLU = currentMLU;
					rlll = wantedMLU;
				}
			}

			bool lvActive = rtltl();

			iet.Info($"Waiting for Ready...");
			// The capture is attempted only once the camera reports OK within 6 seconds. Any other
			// response ends in an exception, and a focus failure gets its own exception type.
			if (tlt(6000, new[] { rllllrl.llllt }, out UInt32 latestResponse))
			{
				UInt32 result = 0;
				uint afCounter = 0;
				if (wantLVAF)
				{
					iet.Info($"Performing Live View AF before taking shot");
					AFActions = rlrtr();
				}
				// In live view the mirror is already up, so the wait only covers what is left of
				// the delay. For example, a 1000 mS delay with live view started 300 mS ago waits
				// 700 mS.
				if (lvActive && ttrt)
				{
					int timeSinceLast = rtt();
					int waitTime = lllll - timeSinceLast;
					if (waitTime > 0)
					{
						iet.Info($"Delaying for {waitTime} to make time since mirror lift >= {lllll}");
						Task.Delay(waitTime).Wait();
					}
					else
					{
						iet.Info($"Mirror lifted {timeSinceLast}mS ago (longer than {lllll}), so not delaying.");
					}
				}

				iet.Info($"Got Ready. Taking picture.");

				ltlr();
				DateTime? firstShootDateTime;
				firstShootDateTime = null;
				// We'll allow 3 retries on access denied, to cover shutter release times.
				for (int attempt = 0; attempt < 3; attempt++)
				{
					if (mirrorMode == bgk.r)
					{
						int selfTimerInfo = trr;
						byte mluCount = lrt<byte>(bgl.llrr);
						iet.Info($"MLU Shooting Count is {mluCount}");
					}
					if (r == tltllr.FocusOperations.PDAF)
					{
						iet.Info("Triggering capture with AF");
						firstShootDateTime = DateTime.Now;
						// The first argument selects AF before release (MaxValue-1) or no AF
						// (MaxValue). The second selects card (0) or SDRAM (1).
						result = (uint)this.t(0x9207, new[] { uint.MaxValue - 1, saveToCard ? 0u : 1u }, out afCounter);
						DateTime afEndTime = DateTime.Now;
						// For PDAF, the time is measured over the whole capture call, so it
						// includes the time the camera spent focusing.
						afTime = afEndTime - firstShootDateTime!.Value;
						iet.Info($"AF Time: {afTime.Value.TotalMilliseconds * 1000}");
					}
					else
					{
						iet.Info("Triggering capture with NO AF");
						firstShootDateTime = DateTime.Now;
						result = (uint)this.t(0x9207, new[] { uint.MaxValue, saveToCard ? 0u : 1u }, out afCounter);
					}
					iet.Info($"Capture: result={result:X}, response={rll((ushort)afCounter)}");
					if (afCounter == rllllrl.llllt)
					{
						iet.Info($"Initiate Capture response is OK");
						break;
					}
					else if (afCounter == rllllrl.lllrl)
					{
						iet.Warning($"Initiate Capture response is BUSY.  Delaying and retrying");
						Thread.Sleep(1000);
					}
					else if (afCounter == 0xA002)
					{
						throw new llltlrt("The camera failed to achieve focus");
					}
					else if (afCounter == 0x200F)
					{
						throw new Exception("Access Denied.  This may be due to a retractable lens not having been extended - please ensure the lens is not retracted.");
					}
					else if (afCounter == 0x2013)
					{
						uint? Battery = null;
						try
						{
							Battery = gs_;
						}
						catch (Exception e)
						{
							iet.Warning($"StoreNotAvailable result, then failed trying to get battery level: " + e.Message);
						}

						if (Battery.HasValue && Battery.Value == 1)
						{
							throw new Exception("Store Not Available - this is most likely due to an exhausted battery.");
						}
						throw new Exception("Store Not Available.  " +
											"This is most likely due to a card not being inserted in the camera.");
					}
					else
					{
						throw new Exception("Failed to take picture.  The response is " + rll((ushort)afCounter));
					}
				}
				// Still BUSY after three attempts. The restore steps then run in their lenient
				// mode because restored is false.
				if (afCounter == rllllrl.lllrl)
				{
					lrtr(false);
					throw new Exception("The camera stayed busy and didn't take the picture.");
				}

				// In MLU mode outside live view, the first release only lifts the mirror. A second
				// release is sent after the 0xA207 event once the delay has passed since the first
				// release.
				if (!lvActive && mirrorMode == bgk.r)
				{
					if (!tlt(3000, new[] { 0xA207u }, out latestResponse))
					{
						throw new Exception($"Mirror Lockup Shooting error");
					}

					iet.Info($"MLU: Waiting for second release");

					TimeSpan timeSinceFirstShoot = DateTime.Now - firstShootDateTime!.Value;
					double mSSinceFirstShoot = timeSinceFirstShoot.TotalMilliseconds;
					iet.Info($"Time since first shot: {mSSinceFirstShoot}mS");
					int mSToWait = (int)(lllll - mSSinceFirstShoot);

					if (mSToWait > 0)
					{
						iet.Info($"Waiting a further {mSToWait}mS...");
						Task.Delay(mSToWait).Wait();
					}
					else
					{
						iet.Info($"Already past MLU delay time - not waiting");
					}

					iet.Info($"Triggering second release");
					result = (uint)this.t(0x9207, new[] { uint.MaxValue, saveToCard ? 0u : 1u }, out afCounter);
					iet.Info($"Capture: result={result:X}, response={rll((ushort)afCounter)}");
				}

				iet.Info($"Finished taking picture.");
			}
			else
			{
				iet.Warning("Ready not reported, latestResponse " + rll((ushort)latestResponse));
				if (latestResponse == 0xA002)
				{
					throw new llltlrt("The camera failed to achieve focus");
				}
				throw new Exception("Failed to take picture.  The response code is " + rll((ushort)latestResponse));
			}

			iet.Info("Waiting for shot to finish as there is state to restore...");

			// Nothing is restored until the shot has been written, for up to 40 seconds, so
			// setting changes cannot affect a capture still in progress.
			bool writeReady = ltlt(40000);
			if (!writeReady)
			{
				throw new Exception($"Timeout waiting for shot to be available");
			}
			iet.Info("Shot is now finished - restoring to pre-shot state...");
			restored = true;
		}
		finally
		{
			// Some failures are thrown before the busy cleanup runs, so the shot is also aborted
			// here before any settings are put back.
			if (!restored)
			{
				lrtr(false);
			}

			// And restore it.
			lll_(restored, "Live View state", () =>
			{
				rrlll(restoreLV);
				if (restoreAfModeSelect.HasValue)
				{
					this.t_ = restoreAfModeSelect.Value;
				}
			});

			// Restore ExposureDelay.
			lll_(restored, "ExposureDelay", () =>
			{
				if (restoreExposureDelay.HasValue)
				{
					rt_ = restoreExposureDelay.Value;
				}
			});

			// And restore Silent Shooting.
			lll_(restored, "LiveViewPhotography", () =>
			{
				if (restoreSilentShooting.HasValue)
				{
					gt_ = restoreSilentShooting.Value;
				}
			});

			// And re-enable dynamic AF on AF-S.
			lll_(restored, "DynamicAFonAFS", () =>
			{
				if (restoreMLU.HasValue)
				{
					rlll = restoreMLU.Value;
				}
			});

			// And restore MF back to AF-S.

			lll_(restored, "AfModeSelect", () =>
			{
				if (restoreAFMode.HasValue)
				{
					gw_ = restoreAFMode.Value;
				}
			});
		}

		iet.Info($"Take Picture complete.");

		return lrtl(AFActions, r, afTime);
	}

	/// <summary>
	/// Runs one restore step. Exceptions are swallowed and logged only when the shot failed. After
	/// a successful shot they reach the caller.
	/// </summary>
	private void lll_(bool l, string r, Action t)
	{
		try
		{
			t();
		}
		catch (Exception e) when (!l)
		{
			iet.Exception(e, $"Restoring {r} after a failed shot");
		}
	}

	protected virtual byte lrrtr => 0;

	/// <summary>
	/// A card shot cannot go ahead while the body records to both slots (value 3). The slot-2 save
	/// mode is switched to this body's value, and an exception is thrown if that cannot be done.
	/// </summary>
	private void llr()
	{
		if (trtrt(0xD1F2) && gx_ == 3)
		{
			iet.Warning($"Camera is set to record to both cards");
			if (trtrt(0xD148))
			{
				byte slot2ImageSave = gy_;
				if (slot2ImageSave != lrrtr)
				{
					gy_ = lrrtr;
					if (gx_ == 3)
					{
						// Still set to both for some reason
						iet.Error($"ActiveSlot is still both despite switching away");
						throw new Exception("Failed to switch away from recording to both card slots. " +
											"Please disable this in-camera.");
					}
				}
				else
				{
					iet.Success($"Slot2ImageSaveMode is now {slot2ImageSave}");
					return;
				}
			}
			else
			{
				iet.Error($"Property not supported to switch away from both slots.");
				throw new Exception("Unable to switch away from recording to both card slots. " +
									"Please disable this in-camera.");
			}
		}
	}

	/// <summary>
	/// Waits up to l milliseconds for the next object added to the SDRAM or card queue. Returns
	/// null on timeout.
	/// </summary>
	private tltlrr llt(int l, tltllr.CameraObjectDestination r)
	{
		bool isSDRAM = r == tltllr.CameraObjectDestination.Internal;
		var theQueue = isSDRAM ? igk : igj;

		iet.Info($"Waiting for object in " + (isSDRAM ? "SDRAM" : "Card") + " collection...");

		bgu o;
		if (!theQueue.TryTake(out o, l))
		{
			iet.Error($"Timeout waiting for object");
			return null;
		}

		bgj so = new bgj { l = o.r, r = isSDRAM };
		iet.Info($"Created SO: " + so);
		return so;
	}

	/// <summary>
	/// Downloads an object in blocks of the configured size and reports progress after each block.
	/// Each block gets one retry, preceded by a fresh object-info request. The whole download fails
	/// if the info is missing, the size is zero, or the retry also fails.
	/// </summary>
	private bool lrl(bgj l, Stream r)
	{
		uint handle = l.l;
		iet.Info($"Starting download of object {handle:X8}");

		// Get the object info to find out how large it is.
		var oi = base.GetObjectInfo(handle);
		if (oi == null || oi.ObjectCompressedSize == 0)
		{
			iet.Error($"No object info (or zero size) for object {handle:X8} - can't download it");
			return false;
		}

		int bytesLeft = (int)oi.ObjectCompressedSize;
		int blockSize = SuggestedTransferBlockSize;

		iet.Info($"Transferring in blocks of {rlttrlt.r.r(blockSize)}");

		int offset = 0;

		do
		{
			// The last block is shorter. For example, 10 MB in 4 MB blocks is read as 4, 4 and 2
			// MB.
			int thisBytes = Math.Min(bytesLeft, blockSize);
			bytesLeft -= thisBytes;
			uint response = rlt(handle, (uint)offset, (uint)thisBytes, out byte[] data, out uint sent);
			if (response != rllllrl.llllt || data == null || data.Length < thisBytes)
			{
				iet.Warning($"GetPartialObject at offset {offset} failed: response {rll((ushort)response)}, {data?.Length ?? 0} of {thisBytes} bytes. Retrying once.");
				base.GetObjectInfo(handle);
				response = rlt(handle, (uint)offset, (uint)thisBytes, out data, out sent);
				if (response != rllllrl.llllt || data == null || data.Length < thisBytes)
				{
					iet.Error($"GetPartialObject retry failed: response {rll((ushort)response)}, {data?.Length ?? 0} of {thisBytes} bytes");
					return false;
				}
			}
			iet.Trace($"Bytes sent: {sent}");
			r.Write(data, 0, thisBytes);
			offset += thisBytes;
			data = null;

			ifu?.Invoke((int)oi.ObjectCompressedSize - bytesLeft, (int)oi.ObjectCompressedSize);

			iet.Trace($"Downloading, {bytesLeft} remaining...");
		} while (bytesLeft != 0);
		iet.Info($"Transfer complete.");
		return true;
	}

	/// <summary>
	/// Tries to delete the object up to 3 times, 500 mS apart. Returns false if none of the
	/// attempts succeeds.
	/// </summary>
	private bool lrr(bgj l)
	{
		const int k_maxRetries = 3;
		for (int i = 0; i < k_maxRetries; i++)
		{
			uint response = base.rrr(l.l);
			if (response == rllllrl.llllt)
			{
				return true;
			}
			iet.Warning($"Unexpected response code {rll((ushort)response)} for Delete Object {l.l:X8} on attempt {i + 1} of {k_maxRetries}.");
			Thread.Sleep(500);
		}
		return false;
	}

	/// <summary>Defocus the camera, currently only supports panning in +/- the largest step for each body</summary>

	public void tllll(tltllr.tll l)
	{
		bool restoreLV = rtltl();
		if (!restoreLV)
		{
			iet.Info($"Enabling live view for defocus");
			rrlll(true);
		}

		switch (l)
		{
			case tltllr.tll.r:
			// Any unknown method falls back to the large move towards infinity.
			default:
				if (l != tltllr.tll.r)
				{
					iet.Warning($"Unsupported defocus method {l}, using Large, Infinity");
				}
				iet.Info($"Defocusing large towards infinity");
				trt(tltllr.Polarity.Inverted, 0x7FFF);
				break;
			case tltllr.tll.t:
				iet.Info($"Defocusing large towards camera");
				trt(tltllr.Polarity.Normal, 0x7FFF);
				break;
			case tltllr.tll.ll:
				iet.Info($"Defocusing (small, towards infinity)...");
				rrllt(tltllr.Polarity.Inverted, tltllr.rr.l, 50);
				break;
			case tltllr.tll.lr:
				iet.Info($"Defocusing (small, towards camera)...");
				rrllt(tltllr.Polarity.Normal, tltllr.rr.l, 50);
				break;
		}

		if (!restoreLV)
		{
			iet.Info($"Disabling live view after defocusing");
			rrlll(false);
		}
	}

	public NORVOLIO.GCI.Common.Cameras.Manufacturers rtrlr()
	{
		return NORVOLIO.GCI.Common.Cameras.Manufacturers.Nikon;
	}

	public virtual string rtrlt()
	{
		// Default - override in camera class if supported.
		return null;
	}

	/// <summary>Gets the camera-specific mode definition object</summary>

	public tltllr.ttt tlrr
	{
		get
		{
			return base.ConnectionKind;
		}
	}

	public string tlrt
	{
		get { return base.MtpVersion; }
	}

	// This is as it's used most often, but some properties may have different
	// underlying data types than we ask for - e.g. we ask for a byte and the
	// camera reports a UInt16.

	/// <summary>Gets a property's value by enum value, using the property type as the generic type. Actions and events are not supported.</summary>

	public t lrt<t>(bgl l)
	{
		return rtr<t>((ushort)l);
	}

	/// <summary>Sets a property's value by enum value, using the type appropriate for the enum to marshall the provided byte array.</summary>

	internal void ltl(bgl l, byte[] r)
	{
		rt((ushort)l, r);
	}

	/// <summary>Sets a byte property's value by enum value.</summary>

	internal void ltr(bgl l, byte r)
	{
		ltl(l, rllllrl.FromByte(r));
	}

	/// <summary>Sets a ushort property's value by enum value.</summary>

	internal void ltt(bgl l, ushort r)
	{
		ltl(l, rllllrl.llr(r));
	}

	/// <summary>Looks up a GenericResponseCode to get its name.</summary>

	protected string rll(ushort l)
	{
		return PtpResponseCodeNames.GetDescription(l);
	}

	protected string rlr(ushort l)
	{
		return llllrlt.l(l);
	}

	public string tlrl
	{
		get { return iez; }
	}

	public bool rlrlt(object l)
	{
		string s = (string)l;
		return ie_?.Equals(s) ?? false;
	}

	public trllrl llrtt
	{
		get { return ifa; }
	}

	/// <summary>
	/// Create a new instance of a derived camera class.
	/// </summary>
	/// <param name="callback">Notification and message callback</param>
	/// <param name="callbackMinLogMsgLevel">Minimum category level of any messages to forward to callback</param>
	/// <param name="traceLog">Whether to log the asynchronous device-sent events/requests</param>
	/// <param name="modelName">Name of camera model</param>
	public llrrllt(lllrtrt callback, int callbackMinLogMsgLevel, bool traceLog, string modelName)
		: base(callback.l?.ToString(), callback.lt, callback.ll)
	{
		iez = modelName;
		ifa = trllrl.rt(modelName);
		iey = llrtt?.ll<ttlrtt>();
		if (iey == null)
		{
			throw new Exception("Camera Definition cannot be null!");
		}

		ifb = llrlllt.l(modelName);
		ifz = new lllrrlt(this);

		ttrtl();
		iev = callbackMinLogMsgLevel;
		iew = traceLog;

		ifj = ttlrl();
		ifk = ttlrr();
		ttltr();
		ttltt();
	}

	#region bodyspecific properties
	/// <summary>Takes a JSON settings data string, sets the item specified in the Capability key/value pair, and returns the modified/reserialised string</summary>
	public tltllr.CameraProperties rrrtr(tltllr.CameraProperties l, int r)
	{
		var settings = new bgq();
		settings.tll(l.Data);
		settings.t = r;
		l.Data = settings.rtt();
		return l;
	}

	public tltllr.CameraProperties rrrtr(tltllr.CameraProperties l, int r, int t)
	{
		bgq lr = new bgq();
		lr.tll(l.Data);
		lr.ll = r;
		lr.lr = t;
		l.Data = lr.rtt();
		return l;
	}

	/// <summary>Takes a JSON settings data string and returns whatever the Capbility key/value pair specifies</summary>
	public void rrrtt(tltllr.CameraProperties l, out int? r)
	{
		var settings = new bgq();
		settings.tll(l.Data);
		r = settings.t;
	}

	public void rrrtt(tltllr.CameraProperties l, out int? r, out int? t)
	{
		var settings = new bgq();
		settings.tll(l.Data);
		r = settings.ll;
		t = settings.lr;
	}
	#endregion


	/// <summary>
	/// For the current body type, save as much of the body's current settings as is possible
	/// to a JSON string.
	/// </summary>
	public tltllr.CameraProperties rrtll()
	{
		tltllr.CameraProperties settings = new tltllr.CameraProperties
		{
			// Serialise the model and body ID
			Name = tltr,
			Source = tltt
		};

		// Serialise the camera-specific settings to a string
		bgq specific = new bgq();
		specific.l = rr();
		specific.r = ifp;

		settings.Data = specific.rtt();

		return settings;
	}

	/// <summary>
	/// Reads the current value of every property the camera lets us write, for rt to put back.
	/// </summary>
	private bgi rr()
	{
		return new bgi { l = this.ll(rllllrl.bqx.r, null, null) };
	}

	/// <summary>
	/// Writes back the values rr read. A write that fails is logged and the others still go ahead;
	/// the result is false if any failed.
	/// </summary>
	private bool rt(bgi l)
	{
		bool allWritten = true;
		foreach (KeyValuePair<uint, byte[]> property in l.l)
		{
			try
			{
				tl(property.Key, property.Value, out uint response);
				if (response != rllllrl.llllt)
				{
					iet.Warning($"Restoring property 0x{property.Key:X4} failed: {rll((ushort)response)}");
					allWritten = false;
				}
			}
			catch (Exception ex)
			{
				iet.Warning($"Restoring property 0x{property.Key:X4} failed: {ex.Message}");
				allWritten = false;
			}
		}
		return allWritten;
	}

	private bool? rlt(Dictionary<uint, byte[]> l, uint r)
	{
		if (!l.TryGetValue(r, out var key))
		{
			return null;
		}
		if (key == null)
		{
			return null;
		}
		if (!trtrt(r))
		{
			return null;
		}
		var propDescription = trttl(r);
		if (propDescription == null)
		{
			return null;
		}
		return key.SequenceEqual(propDescription.lt);
	}

	/// <summary>Determines whether the specified CameraBodySettings object settings data differs from what the camera currently reports.</summary>
	public IEnumerable<string> rrtrl(tltllr.CameraProperties l)
	{
		if (l.Source != tltt)
		{
			iet.Error("Can't get changed camera props: body ID is different");
			return null;
		}

		bgq specific = new bgq();
		try
		{
			specific.tll(l.Data);
		}
		catch
		{
			iet.Error("Failed to deserialised settings data");
			return null;
		}
		var props = specific?.l?.l;

		List<string> toReturn = new List<string>();

		if (rlt(props!, 0xD030) == false) toReturn.Add("Capture Area Crop has changed");
		if (rlt(props!, 0x5004) == false) toReturn.Add("Compression Setting has changed");
		if (rlt(props!, 0x5003) == false) toReturn.Add("Image Size has changed");

		if (rlt(props!, 0x500F) == false) toReturn.Add("ISO has changed");
		if (rlt(props!, 0x501C) == false) toReturn.Add("Focus Metering Mode has changed");
		if (rlt(props!, 0x500B) == false) toReturn.Add("Exposure Metering Mode has changed");
		if (rlt(props!, 0x5005) == false) toReturn.Add("White Balance has changed");
		if (rlt(props!, 0x5010) == false) toReturn.Add("Exposure Compensation has changed");
		if (rlt(props!, 0xD06A) == false) toReturn.Add("Exposure Delay has changed");

		return toReturn;
	}

	public Dictionary<string, string> rrtlt(tltllr.CameraProperties l)
	{
		Dictionary<string, string> result = new Dictionary<string, string>();
		result.Add("Description", l.Name);
		result.Add("BodyID", l.Source);

		bgq specific = new bgq();
		try
		{
			specific.tll(l.Data);
		}
		catch
		{
			iet.Error("Failed to deserialised settings data");
			return null;			
		}

		result.Add("Camera Mode", specific.r.ToString());

		foreach (KeyValuePair<uint, byte[]> keyvaluepair in specific.l.l)
		{
			result.Add(nikon_properties.decodeProperty(keyvaluepair.Key, true), rrllltl.l(keyvaluepair.Value, 0));
		}

		return result;
	}

	public tltllr.RestoreSettingsResult rrtlr(tltllr.CameraProperties l, bool r, out string t)
	{
		t = null;
		if (tltr != l.Name || tltt != l.Source)
		{
			return tltllr.RestoreSettingsResult.WrongBody;
		}
		bgq specific = new bgq();
		try
		{
			specific.tll(l.Data);
		}
		catch
		{
			iet.Error("Failed to deserialised settings data");
			return tltllr.RestoreSettingsResult.InvalidSettingsString;			
		}
		iet.Info($"Setting camera mode to {specific.r} before restoring settings.");
		lrrl(specific.r, false);
		bool result = rt(specific.l);
		if (!result)
		{
			t = "Some settings were not restored.";
			return tltllr.RestoreSettingsResult.FailedToRestoreAll;
		}
		return tltllr.RestoreSettingsResult.OK;
	}

	uint rrl(out UInt32 l)
	{
		return t(0x90C8, null, out l);
	}

	/// <summary>
	/// Returns only a frame whose length differs from the last one returned, as a cheap sign that
	/// the image has changed. The first call after live view starts (stored length 0) accepts any
	/// frame.
	/// </summary>
	public tltllr.EvfFrame rrllr(int l)
	{
		int endTime = Environment.TickCount + l;

		while (true)
		{			
			int timeRemaining = endTime - Environment.TickCount;
			if (timeRemaining <= 0)
			{
				iet.Warning($"Timeout trying to get Live View frame ({l})");
				return null;
			}
			var result = rrt_(timeRemaining);
			if (result == null)
			{
				iet.Warning($"Live View frame is null");
				return null;
			}
			if (ifc == 0)
			{
				ifc = result.ImageData.Length;
				return result;
			}
			// Wait for frame to change:
			if (result.ImageData.Length != ifc)
			{
				ifc = result.ImageData.Length;
				return result;
			}
			iet.Info($"Frame hasn't changed, waiting for another...");
			Thread.Sleep(100);
		}
	}

	/// <summary>
	/// The l argument is not used; the wait is always 1000 mS.
	/// </summary>
	internal bool rrr(int l)
	{
		if (!tlt(1000, new[] { rllllrl.llllt }, out uint response))
		{
			iet.Warning($"OK response not received.  Got " + rll((ushort)response));
			return false;
		}
		return true;
	}

	/// <summary>
	/// Fetches one live view frame, using the extended command where the body supports it unless
	/// configuration forces the plain one. It strips the header at the returned offset and throws
	/// after 5 bad replies.
	/// </summary>
	tltllr.EvfFrame rrt_(int l)
	{
		int requestTimeout = Environment.TickCount + l;
		int timeoutRemaining = requestTimeout - Environment.TickCount;
		uint result;
		if (timeoutRemaining <= 0)
		{
			iet.Error("Timeout waiting for valid Live View frame");
			return null;
		}
		if (!tlt(1000, new[] { rllllrl.llllt }, out uint latestResponse))
		{
			iet.Error($"OK response not received.  Got " + rll((ushort)latestResponse));
			return null;
		}

		bool useGetEx = CameraOptions.ForceNikonLegacyLV != true && base.rrt(0x9428);

		int subattempts = 0;
		while (true)
		{
			byte[] data;
			if (useGetEx)
			{
				this.l(0x9428, null, out data, out result, 922624);
			}
			else
			{
				this.l(0x9203, null, out data, out result, 922624);
			}

			// Only the low 16 bits hold the response code.
			result &= 0xffff;

			if (result == rllllrl.llllt && data != null && data.Length > 0)
			{
				tltllr.EvfFrame r = new tltllr.EvfFrame();
				int a = rrlr(data, useGetEx, out r.Data);
				// The offset must lie inside the data. Otherwise no image bytes would be left
				// after the header.
				if (a > 0 && a < data.Length)
				{
					r.ImageData = new byte[data.Length - a];
					Array.Copy(data, a, r.ImageData, 0, r.ImageData.Length);
					return r;
				}
				else
				{
					iet.Warning($"Live view frame of {data.Length} bytes has JPEG offset {a} - discarding it");
				}
			}
			subattempts++;
			if (subattempts == 5)
			{
				iet.Error("Failed to get live view frame after a number of tries");
				throw new Exception("Failed to get live view frame");
			}
			iet.Warning($"Invalid response {result:X4} - retrying (count is {subattempts})");
			Thread.Sleep(100);
		}
	}
	#endregion

	#region Public Interface

	/// <summary>
	/// Whether the camera is in Live View right now.
	/// </summary>
	public bool rtltl()
	{
		if (!rrr(1000))
		{
			iet.Error("Querying LV state but device is not ready!");
		}
		return gr_;
	}

	/// <summary>
	/// Clear SDRAM.
	/// </summary>
	/// <param name="l">
	/// Number of milliseconds to wait for confirmation in the EvenQueue from the
	/// camera that SDRAM was indeed cleared.
	/// </param>
	void norvolio(int l)
	{
		UInt32[] r = new UInt32[1];
		iet.Info("LiveView: " + rtltl());

		iet.Info("Issuing DeleteImagesInSdram");
		uint result = t(0x90C3, r, out uint response);
		iet.Info($"DeleteImagesInSdram result=" + result.ToString("X") + ", responseCode=" + rll((ushort)response));

		if (l > 0)
		{
			iet.Info($"Waiting for SDRAM complete event (trigged on clearing of SDRAM)");
			var e = lttr(0xC102, l);
			if (e == null)
			{
				iet.Warning("No complete event - this is probably fine, most likely just no SDRAM images in memory (expected state)");
			}
			else
			{
				iet.Success($"SDRAM cleared");
			}
		}

		// Make sure the manager's queue is cleared too...
		rtr();
	}

	/// <summary>
	/// Drains the SDRAM queue, so a stale object cannot be taken as the result of the next shot.
	/// </summary>
	private void rtr()
	{
		iet.Info($"Clearing objects in the SDRAM queue (currently {igk.Count()})");
		while (igk.TryTake(out _))
		{
		}
		if (!igk.Any())
		{
			iet.Success($"SDRAM queue length is now empty");
		}
		else
		{
			iet.Error($"Clear SDRAM queue failed!");
		}
	}

	/// <summary>
	/// Gets the time the camera's mirror was lifted in milliseconds.
	/// </summary>
	/// <returns>
	/// Time in milliseconds since the mirror was raised in preparation for
	/// a photo being taken, or since LV was enabled.
	/// </returns>
	int rtt()
	{
		return (int)(DateTime.Now - ife).TotalMilliseconds;
	}

	/// <summary>
	/// Tell the device to raise the mirror to prepare for taking a photo, starting live view.
	/// </summary>
	protected void tll()
	{
		if (rtltl())
		{
			throw new Exception("Live View is already active!");
		}
		ifc = 0;
		ifd = rr();

		if (trtrt(0xD061))
		{
			hf_ = 0;
			iet.Trace($"LVInit, AFMode={ttlr}, AfModeAtLiveView={hf_}");
		}

		iet.Info($"Waiting for device to be ready...");
		if (!tlt(4000, new[] { rllllrl.llllt }, out uint latestResponse))
		{
			throw new Exception("Device is busy - cannot enter Live View");
		}
		iet.Info($"Device is ready");

		if (CameraOptions.ForceNikonLegacyLV == true)
		{
			if (base.rrt(0x9428))
			{
				// Exception - could happen sometimes (didn't for a while), but still better to warn in log - if it fails we'll see that.
				iet.Warning($"WARNING: Config settings are forcing GetLiveViewImage even though GetLiveViewImageEx is supported on this camera.");
			}
		}

		uint den;

		bool startedLVOk = false;
		// Up to 3 rounds, each with up to 8 start commands, followed by polling until the camera
		// reports live view as active. A failed round ends live view before trying again.
		for (int attempt = 0; attempt < 3; attempt++)
		{
			iet.Info($"Starting Live View - attempt " + (attempt + 1));

			bool response = false;

			for (int i = 0; i < 8; i++)
			{
				iet.Info($"Starting Live View...");
				uint[] data = null;

				// This model takes two extra start parameters; the first depends on configuration
				// flags.
				if (tlrl == "D850")
				{
					uint device = (uint)((CameraPlatform.Current.IsSandboxed || CameraOptions.ShowLiveViewOnCamera == true) ? 1 : 0);
					data = new[] { device, 2u };
				}
				den = t(0x9201, data, out latestResponse);
				iet.Info($"StartLiveView: " + den.ToString("X") + " - " + rll((ushort)latestResponse));
				if (den == 0 && latestResponse == rllllrl.llllt)
				{
					ife = DateTime.Now; // For mirror lift stuff
					iet.Info($"Live View started OK");
					response = true;
					break;
				}
				if (latestResponse != rllllrl.llllt)
				{
					iet.Warning($"Unexpected reponse trying to start Live View: " + rll((ushort)latestResponse));
					iet.Info($"Delaying a short time then retrying...");
					Thread.Sleep(500);
				}
			}
			if (!response)
			{
				throw new Exception($"Failed to start Live View");
			}

			// Now confirm by making sure that LV is reported as active...
			startedLVOk = false;
			for (int repCount = 0; repCount < 20; repCount++)
			{
				if (!rrr(150))
				{
					iet.Warning($"Camera not ready yet...");
					continue;
				}
				startedLVOk = gr_;
				if (startedLVOk)
				{
					iet.Info($"LiveView confirmed started");
					break;
				}
				iet.Warning($"LiveView not yet started");
				Task.Delay(100).Wait();
			}
			if (startedLVOk)
			{
				// Exit outermost loop to continue
				break;
			}

			// Otherwise, try stopping LV then restart it
			iet.Warning($"Failed to start LiveView (attempt " + (attempt + 1) + ")");
			iet.Info("Ensuring LV is stopped before trying again.");
			den = t(0x9202, null, out latestResponse);
			iet.Info($"EndLiveView: " + den.ToString("X") + " - " + rll((ushort)latestResponse));
			Thread.Sleep(500);
			// ... and we outer-loop around and restart it.
		}

		if (!startedLVOk)
		{
			throw new Exception($"Live View failed to start!");
		}

		if (!tlt(1000, new[] { rllllrl.llllt }, out latestResponse))
		{
			iet.Warning($"Waiting for OK failed, latest response is 0x{latestResponse}");
		}

		// Arguably, this *should* be somewhere else...
		if (trtrt(0xD1A3))
		{
			t_ = 0;
		}

		// Just short delay for proper startup
		Thread.Sleep(1000);
	}

	/// <summary>
	/// Tell the camera to end Live View, i.e. to have the mirror retracted to view though the
	/// lens.  (If there is power to do it).
	/// </summary>
	public void tlr()
	{
		t(0x9202, null, out uint latestResponse);
		if (latestResponse != rllllrl.llllt)
		{
			iet.Warning($"Not OK for ending live view: " + rll((ushort)latestResponse));
		}

		bool stoppedLVOk = false;
		for (int repCount = 0; repCount < 20; repCount++)
		{
			if (!rrr(150))
			{
				continue;
			}
			if (!gr_)
			{
				stoppedLVOk = true;
				break;
			}
			Task.Delay(100).Wait();
		}
		if (stoppedLVOk)
		{
			iet.Info($"LiveView confirmed stopped");
		}
		else
		{
			iet.Warning($"LiveView not confirmed stopped");
		}
		iff = DateTime.Now;

		rt(ifd);
	}

	/// <summary>
	/// Whether Live View is active right now.
	/// </summary>
	private bool gr_
	{
		get
		{
			return rtr<byte>(0xD1A2) != 0;
		}
		set
		{
			byte data = (byte)(value ? 1 : 0);
			lllr(0xD1A2, rllllrl.FromByte(data));
		}
	}

	/// <summary>
	/// The current EVF mode.  1 is on
	/// </summary>
	public byte t_
	{
		get
		{
			return rtr<byte>(0xD1A3);
		}
		set
		{
			lllr(0xD1A3, rllllrl.FromByte(value));
		}
	}

	/// <summary>Provides adding listeners to IEvfMode changed events</summary>

	public rlllltr.brc<byte> lr
	{
		get
		{
			return tll<byte>(0xD1A3);
		}
	}
	#endregion
}
