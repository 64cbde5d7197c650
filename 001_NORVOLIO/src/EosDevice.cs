/*
 * Controls a camera's live view, zoom, focus drive, hotkey dial settings and typed property access
 * on top of a property table (imf) that the event router lrrt fills. Property writes go through
 * SetUIntProperty or SetImageFormatData. Each checks the value against the property's description,
 * sends it, then waits on a ManualResetEvent from lrtl, which lrrt sets when a value event for
 * that property arrives. The handle must therefore be taken before the write, or an update that
 * arrives early is missed. Live view frames come from rrllr, which polls for one frame and parses
 * its blobs. The zoom, rectangle, alignment and AF methods read frames before and after each
 * command to confirm the camera took it, and most of them throw unless rtltl reports live view on.
 */
global using EosDevice = NORVOLIO.FoCal.Core.X.lltlrtr;
using System;
using System.Threading;

namespace NORVOLIO.FoCal.Core.X;

internal abstract partial class lltlrtr : ttltrl, tltlrl
{
 public int Index
 {
  get;
  set;
 }

 public trtltr Connection
 {
  get;
 }

 public tltlrt Info
 {
  get;
 }

 public string ModelName
 {
  get;
 }

 public tltllr.ttt Family
 {
  get;
 }

 public string SerialNumber
 {
  get;
 }

 public bool SupportsLiveView
 {
  get;
 }

 public bool IsMirrorless
 {
  get;
 }

 public string FirmwareVersion
 {
  get;
 }

 public string LensName
 {
  get;
 }

 public bool? IsFullFrame
 {
  get;
 }

 public tltllr.StateChange Capabilities
 {
  get;
 }

 public System.Collections.Generic.List<int> AvailableIsos
 {
  get;
 }

 public int SelectedIso
 {
  get;
  set;
 }

 public System.Collections.Generic.List<int> AvailableShutterSpeeds
 {
  get;
 }

 public int SelectedShutterSpeed
 {
  get;
  set;
 }

 public System.Collections.Generic.List<tltllr.MeteringModes> AvailableMeteringModes
 {
  get;
 }

 public tltllr.MeteringModes MeteringMode
 {
  get;
  set;
 }

 public tltllr.PropertyIndex FocusMode
 {
  get;
  set;
 }

 public tltllr.rll SelectedMode
 {
  get;
  set;
 }

 public bool IsConnected
 {
  get;
 }

 /// <summary>
 /// Reads x from offset 0 and y from offset 4, each as a 32-bit value cast to int, so a value above
 /// int.MaxValue comes out negative; any length other than 8 throws.
 /// </summary>
 private rlrrlt ParsePoint(byte[] data)
 {

  if (data.Length != 8)

   throw new System.ArgumentException("Invalid length for Point");

  return new rlrrlt((int)this.rrrt(data, 0), (int)this.rrrt(data, 4));

 }

 /// <summary>
 /// Takes four 32-bit values at offsets 0, 4, 8 and 12 in that order. rrllr uses it for the zoom
 /// rectangle blob (0x0D), so a blob of another length throws ArgumentException out of rrllr.
 /// </summary>
 private rlrrrr ParseRect(byte[] data)
 {

  if (data.Length != 16)

   throw new System.ArgumentException("Invalid length for Rect");

  return new rlrrrr((int)this.rrrt(data, 0), (int)this.rrrt(data, 4), (int)this.rrrt(data, 8), (int)this.rrrt(data, 12));

 }

 private void StopLiveView()
 {
  ijz.Info("Stopping Live View...");

  // Disable LV DoFP
  try
  {
   ijz.Info("Unconditionally disabling Live View DoFP on LV shutdown...");
   // DoF preview is cleared first, and a failure is only logged, so the rest of the shutdown still
   // runs.
   this.lttl();
  }
  catch (System.Exception ex)
  {
   ijz.Error("Exception thrown trying to disable DoFP: " + ex.Message);
  }

  // The output device is set to 0 only when iko.ltll is false. The three handles are reset before
  // the write so that an update arriving during it is still seen.
  if (!this.iko.ltll)
  {
   ijz.Info("Disabling LV feed from camera.");

   System.Threading.ManualResetEvent manualResetEvent = this.lrtl(lltlltt.l);
   System.Threading.ManualResetEvent manualResetEvent2 = this.lrtl(lltlltt.r);
   System.Threading.ManualResetEvent manualResetEvent3 = this.lrtl(lltlltt.rl);

   // Mode t lets 0 be written even when the description does not list it. SetUIntProperty waits up
   // to 2000 ms itself, and then up to 600 ms more is allowed here for any of the three
   // properties.
   this.SetUIntProperty(lltlltt.lrrrl, 0u, EosDevice.bju.t, 2000);
   // WaitAny returns 258, which is WaitHandle.WaitTimeout, when no handle was set within 600 ms;
   // the outcome is only logged and never throws.
   if (System.Threading.WaitHandle.WaitAny(new System.Threading.WaitHandle[]
   {
    manualResetEvent,
    manualResetEvent2,
    manualResetEvent3
   }, 600) == 258)
   {
    ijz.Warning("Failed to get property update events after disabling live view");
   }
   else
   {
    ijz.Success("Got property update events after disabling LV");
   }
  }
  // The saved AF settings are written back after the feed is off, ContAF first, then the AF
  // system.
  if (this.imb.HasValue)
  {
   ijz.Info("Restoring original LVAF ContAF mode to " + this.imb.ToString());
   this.SetUIntProperty(lltlltt.ltrll, this.imb.Value, EosDevice.bju.l, 2500);
  }
  if (this.ima.HasValue)
  {
   ijz.Info("Restoring original LVAF mode.");
   this.SetUIntProperty(lltlltt.lrtrl, this.ima.Value, EosDevice.bju.l, 2500);
  }
 }

 /// <summary>
 /// Captures the zoom from one frame so that RestoreLiveViewState can put it back. It throws when
 /// live view is off or no frame comes within 2500 ms. The zoom is null when the frame has no zoom
 /// blob or holds an unrecognised value.
 /// </summary>
 private EosDevice.bjs GetLiveViewState()
 {
  if (!this.rtltl())
  {
   throw new System.InvalidOperationException("LVSS cannot be obtained outside of Live View");
  }
  tltllr.EvfFrame frame = this.rrllr(2500);
  if (((frame != null) ? frame.Data : null) == null)
  {
   throw new System.InvalidOperationException("No LVS information available");
  }
  return new EosDevice.bjs
  {
   l = frame.Data.Zoom
  };
 }

 /// <summary>
 /// A state whose zoom is null changes nothing; otherwise SetZoom sends the zoom and confirms it
 /// against frames.
 /// </summary>
 private void RestoreLiveViewState(EosDevice.bjs state)
 {
  if (state == null)
  {
   throw new System.ArgumentException("LVSS cannot be null for restore");
  }
  if (!this.rtltl())
  {
   throw new System.InvalidOperationException("LVSS cannot be restored outside of Live View");
  }
  if (state.l.HasValue)
  {
   this.SetZoom(state.l.Value);
  }
 }

 // Live view is on while the EVF output device (lrrrl) is not 0; starting it sends the feed to the PC (2).
 public bool rtltl()
 {
  // Short-circuits on rttl, so GetUIntProperty, which throws for a missing property or a value
  // that fails to arrive, is only reached when rttl passes.
  return this.rttl(lltlltt.lrrrl) && this.GetUIntProperty(lltlltt.lrrrl, 2500) != 0u;
 }

 // Starting follows the readable EOS twin's StartLiveView: the start is stamped for rrlt, the DoF
 // preview stopped, and two attempts each wait for up to three frames of 1.5 s, live view being
 // turned off between them; then live view AF is moved off Quick mode (ttl; StopLiveView puts back
 // what it found, ima).
 public void rrlll(bool l)
 {
  // A request for the state already in place only logs; false goes to StopLiveView.
  if (l == this.rtltl())
  {
   ijz.Warning($"Live view state already {l}, ignoring");
   return;
  }
  if (!l)
  {
   this.StopLiveView();
   return;
  }
  this.ilz = System.DateTime.Now;
  this.lttl();
  System.Threading.Thread.Sleep(500);
  tltllr.EvfFrame frame = null;
  // In the worst case the two attempts spend about 11 s in frame waits and pauses (2 × (3 × 1.5 s
  // + 1 s)), plus the property write waits, before the throw below.
  for (int attempt = 0; attempt < 2 && frame == null; attempt++)
  {
   ijz.Info($"Enabling LV, attempt {attempt + 1}...");
   this.SetUIntProperty(lltlltt.lrrrl, 2u, EosDevice.bju.l, 2000);
   for (int wait = 0; wait < 3 && frame == null; wait++)
   {
    frame = this.rrllr(1500);
   }
   if (frame == null)
   {
    ijz.Warning("Failed to get LV frame - terminating LV");
    this.SetUIntProperty(lltlltt.lrrrl, 0u, EosDevice.bju.t, 2500);
    System.Threading.Thread.Sleep(1000);
   }
  }
  if (frame == null)
  {
   throw new System.Exception("Failed to received live view data after starting");
  }
  ijz.Success("Live view frame received OK");
  this.ima = this.ttl();
 }

 /// <summary>
 /// Stops live view without first comparing the current state, so StopLiveView runs even when rtltl
 /// would report off.
 /// </summary>
 public void tlr()
 {
  this.StopLiveView();
 }

 // Phase-detect AF: a half press with AF, live view off for it and back on after.
 public void rlrtl()
 {
  // Live view is turned back on in the finally block, so it returns even when the press throws or
  // focus fails.
  bool restoreLiveView = this.rtltl();
  if (restoreLiveView)
  {
   this.rrlll(false);
  }
  try
  {
   // A press result of bjb.r is treated as a focus failure; the out value is discarded.
   if (this.PressShutter(bja.l, true, ShutterHoldMs, out _) == bjb.r)
   {
    throw new System.Exception("Camera failed to focus");
   }
  }
  finally
  {
   if (restoreLiveView)
   {
    this.rrlll(true);
   }
  }
 }

 // Live view AF: a half press with AF in live view; the focus rectangle comes from the next frame,
 // null when the frame has none.
 public System.Collections.Generic.IEnumerable<rlrrrr> rlrtr()
 {
  // The press comes before any frame is read, so the rectangle reflects the frame after AF.
  if (this.PressShutter(bja.l, true, ShutterHoldMs, out _) == bjb.r)
  {
   throw new System.Exception("Camera failed to focus in Live View");
  }
  // The AF frame is preferred, the zoom rectangle used only when the frame has none.
  tltllr.EvfData frameData = this.rrllr(2000)?.Data;
  rlrrrr? focusRect = frameData?.ViewRect ?? frameData?.FocusRect;
  if (focusRect.HasValue)
  {
   // At most one rectangle is returned; callers get null rather than an empty sequence when none
   // is reported.
   return new[] { focusRect.Value };
  }
  ijz.Warning("No AF rectangle reported from Live View AF");
  return null;
 }

 // Hotkeys, as the readable EOS twin's PushSettings/PopSettings/ConsumeLiveViewFlag: the aperture
 // is kept in Av and the shutter speed in Tv (bjq l, r), each dial kept is moved to its safe end
 // (widest, fastest), and the camera controls are enabled (t the rest-state flag, ll whether this
 // push enabled them); an Av or Tv change seen after that (ilx, raised by tll and rtt) is the hotkey.
 public bool rtlrr(bool l)
 {
  // A new bjq replaces any earlier one, so a second push without a pop loses the values stored by
  // the first.
  this.ily = new bjq { t = l };
  try
  {
   // A read that throws is swallowed and leaves that value null; the pop then only warns for it,
   // and the push still succeeds.
   if (this.lltrl.lrlrl.rt && this.lltrl.lrlrt.ll())
   {
    this.ily.l = this.lltrl.lrlrl.lr;
   }
  }
  catch
  {
  }
  try
  {
   if (this.lltrl.lrlrr.rt && this.lltrl.lrlrt.lr())
   {
    this.ily.r = this.lltrl.lrlrr.lr;
   }
  }
  catch
  {
  }
  ijz.Info("Pushed Hotkey settings.");
  bool changed = false;
  if (this.ily.l != null)
  {
   this.lltrl.lrlrl.r();
   changed = true;
  }
  if (this.ily.r != null)
  {
   this.lltrl.lrlrr.SetFastest();
   changed = true;
  }
  // A dial change raises the flag itself, so it is discarded after a second.
  if (changed)
  {
   // The 1 s pause lets the change events from the dial moves arrive before rtlrl clears ilx, so
   // they are not mistaken for a hotkey.
   System.Threading.Thread.Sleep(1000);
   this.rtlrl();
  }
  this.ily.ll = this.rrttr(true, l);
  // Always returns true; the swallowed read failures above never fail the push.
  return true;
 }

 // The stored settings are kept, so they can be popped again.
 public bool rtlrt()
 {
  // Without an earlier push it returns false and writes nothing.
  if (this.ily == null)
  {
   return false;
  }
  if (this.ily.ll)
  {
   // The controls go back to the rest-state flag given at push time, and only when the push
   // changed them.
   this.rrttr(false, this.ily.t);
  }
  ijz.Info("Popping Hotkey settings.");
  // The Av value is written back under lrlrt.l(), a different check from the lrlrt.ll() used when
  // pushing.
  if (this.lltrl.lrlrt.l())
  {
   if (this.ily.l != null)
   {
    this.lltrl.lrlrl.lr = this.ily.l;
   }
   else
   {
    ijz.Warning("Av or M - expecting Av value, but it's null");
   }
  }
  if (this.lltrl.lrlrt.lr())
  {
   if (this.ily.r != null)
   {
    this.lltrl.lrlrr.lr = this.ily.r;
   }
   else
   {
    ijz.Warning("Tv - expecting Tv value, but it's null");
   }
  }
  return true;
 }

 /// <summary>
 /// Returns whether an Av or Tv change was flagged since the last call and clears the flag, so each
 /// change is reported once.
 /// </summary>
 public bool rtlrl()
 {
  bool value = this.ilx;
  this.ilx = false;
  return value;
 }

 // Depth-of-field preview off (lltlltr.rrtl with 0), on cameras that have the operation.
 private void lttl()
 {
  // rrt checks that the camera offers the operation, so cameras without it are skipped with no
  // error.
  if (this.rrt((ushort)lltlltr.rrtl))
  {
   this.lllt(lltlltr.rrtl, new uint[] { 0u });
  }
 }

 // Depth-of-field preview on or off (lltlltr.rrtl with 1 or 0), only in live view, as the readable EOS
 // twin's LiveViewDoFPreview; the view is given 500 ms to settle. A camera without the operation has
 // it always off.
 public bool llrlr
 {
  set
  {
   if (!this.rtltl())
   {
    throw new System.InvalidOperationException("DoFP is only available during Live View");
   }
   if (this.rrt((ushort)lltlltr.rrtl))
   {
    this.lllt(lltlltr.rrtl, new uint[] { value ? 1u : 0u });
    System.Threading.Thread.Sleep(500);
   }
   else if (value)
   {
    throw new System.NotSupportedException("Camera does not support depth-of-field preview");
   }
  }
 }

 // One live view frame (GetViewFinderData, lltlltr.rrrl): the JPEG and the blobs describing it,
 // each an 8-byte header (length counting itself, type) and its payload: 1 image, 4 zoom, 5 zoom
 // position, 8 AF points (their verdict goes to imc), 0x0D zoom rectangle, 0x0E output size.
 // Null when no frame comes within l ms; a busy reply (0xA102) waits 100 ms.
 public tltllr.EvfFrame rrllr(int l)
 {
  byte[] data = null;
  // TickCount is in milliseconds; subtracting two int ticks still gives the right elapsed time
  // across its wrap, since the arithmetic is unchecked.
  int start = System.Environment.TickCount;
  while (data == null)
  {
   // The timeout is only checked between reads, so a slow ExecuteRead can run past l.
   if (System.Environment.TickCount - start > l)
   {
    ijz.Warning("No LV Frame received within timeout period (" + l + ")");
    return null;
   }
   // Response codes other than OK and busy are retried at once, with no delay, until the timeout.
   this.ExecuteRead((int)lltlltr.rrrl, new uint[] { 0x00100000 }, out byte[] received, out uint responseCode);
   if (responseCode == rllllrl.llllt)
   {
    data = received;
   }
   else if (responseCode == 0xA102)
   {
    ijz.Warning("LV - busy, waiting...");
    System.Threading.Thread.Sleep(100);
   }
  }

  tltllr.EvfData info = new tltllr.EvfData();
  byte[] image = null;
  rlllllr reader = new rlllllr(data);
  while (reader.Remaining >= 8)
  {
   uint length = reader.ReadUInt32();
   uint id = reader.ReadUInt32();
   // The length counts its own 8 header bytes. A value under 8, or one that runs past the
   // remaining data, ends parsing but keeps what was already read, so a frame can come back
   // without an image.
   if (length < 8 || length - 8 > reader.Remaining)
   {
    ijz.Warning($"Bad LV blob (length {length}, type 0x{id:X}, {reader.Remaining} bytes left) - ignoring the rest of the frame data");
    break;
   }
   byte[] blob = reader.ReadBytes((int)length - 8);
   // An empty blob of type 0 ends the list.
   if (id == 0 && blob.Length == 0)
   {
    break;
   }
   switch (id)
   {
    case 0x01:
     image = blob;
     break;
    case 0x04:
     // Only the zoom bytes 1, 5 and 10 are recognised; any other byte gives a null Zoom.
     info.Zoom = blob[0] switch { 1 => tltllr.EVFZoomValue.Fit, 5 => tltllr.EVFZoomValue.Zoom5x, 10 => tltllr.EVFZoomValue.Zoom10x, _ => (tltllr.EVFZoomValue?)null };
     break;
    case 0x05:
     info.ZoomPosition = new rlrrlt((int)this.rrrt(blob, 0), (int)this.rrrt(blob, 4));
     break;
    case 0x0D:
     info.FocusRect = this.ParseRect(blob);
     break;
    case 0x0E:
     info.EVFSize = new rlrrtr((int)this.rrrt(blob, 0), (int)this.rrrt(blob, 4));
     break;
    case 0x08:
    {
     rlllllr pointReader = new rlllllr(blob);
     uint count = pointReader.ReadUInt32();
     // Each point takes 24 bytes after the 4-byte count. A count too large for the remaining bytes
     // drops this blob only: the break leaves the switch, and later blobs are still read.
     if (count > pointReader.Remaining / 24)
     {
      ijz.Warning($"LV focus blob claims {count} points but has {pointReader.Remaining} bytes - ignoring it");
      break;
     }
     bjr[] points = new bjr[count];
     for (int i = 0; i < count; i++)
     {
      points[i] = new bjr(pointReader);
     }
     // One point gives the verdict by its state (0x11 focused, 0x12 failed, 0x14 servo); with
     // several, any failed point outweighs the focused ones.
     if (points.Length == 1)
     {
      info.ViewRect = points[0].t;
      info.ViewPosition = new rlrrlt(points[0].t.gbc, points[0].t.gbd);
      // A single point in any state other than the three listed leaves imc as it was.
      switch (points[0].l)
      {
       case 0x11: this.imc = LiveViewFocusResults.Success; break;
       case 0x12: this.imc = LiveViewFocusResults.Failed; break;
       case 0x14: this.imc = LiveViewFocusResults.Success_Servo; break;
      }
     }
     else
     {
      // With several points, state 0x01 also counts as focused. When there are neither failed nor
      // focused points, imc keeps its earlier value.
      int focused = System.Linq.Enumerable.Count(points, point => point.l == 0x01 || point.l == 0x11);
      int failed = System.Linq.Enumerable.Count(points, point => point.l == 0x12);
      if (failed > 0)
      {
       this.imc = LiveViewFocusResults.Failed;
      }
      else if (focused > 0)
      {
       this.imc = LiveViewFocusResults.Success;
      }
     }
     break;
    }
   }
  }

  // Without a zoom rectangle, one is made from the zoom position and the output size divided by
  // the zoom factor (5 unless 10x).
  if (info.FocusRect == null && info.ZoomPosition.HasValue && info.Zoom.HasValue && info.EVFSize.HasValue)
  {
   // For example, a zoom position of (300, 200) with a 960×640 output at 5x gives a rectangle at
   // (300, 200) of 192×128; at 10x it is 96×64.
   int factor = info.Zoom.Value == tltllr.EVFZoomValue.Zoom10x ? 10 : 5;
   info.FocusRect = new rlrrrr(info.ZoomPosition.Value.gay, info.ZoomPosition.Value.gaz, info.EVFSize.Value.gbp / factor, info.EVFSize.Value.r / factor);
  }

  return new tltllr.EvfFrame { ImageData = image, Data = info };
 }

 // Quick mode: the live view AF system (lrtrl) is 0.
 private bool rlrr()
 {
  // A timeout of 0 uses the cached value only, so a property with no cached value throws here
  // instead of waiting.
  return this.rttr(lltlltt.lrtrl) && this.GetUIntProperty(lltlltt.lrtrl, 0) == 0u;
 }

 // Milliseconds since the mirror went up with live view (ilz).
 private int rrlt()
 {
  // Uses DateTime.Now, so a system clock change during live view shifts the result.
  return (int)(System.DateTime.Now - this.ilz).TotalMilliseconds;
 }

 // A little-endian 32-bit value of camera data at the offset.
 private uint rrrt(byte[] data, int offset)
 {
  return System.BitConverter.ToUInt32(data, offset);
 }

 // The handle for a property's next value update: reset here, set by lrrt when it arrives.
 private System.Threading.ManualResetEvent lrtl(lltlltt property)
 {
  // One handle per property is created on first use and reused after that. The Reset clears a set
  // state left by an earlier update, so a waiter only sees updates that arrive after this call.
  System.Threading.ManualResetEvent updated = this.ilu.GetOrAdd(property, _ => new System.Threading.ManualResetEvent(false));
  updated.Reset();
  return updated;
 }

 // Routes a batch of events: values (0xC189) and descriptions into the property table, a value
 // also setting its handle; transfer requests to the internal queue, added objects to the card queue.
 private void lrrt(System.Collections.Generic.List<bjh> events)
 {
  foreach (bjh item in events)
  {
   switch (item)
   {
    // This value case must come before the general bjn case, which would otherwise also take value
    // events.
    case bjn change when change.l == 0xC189:
     this.imf.r((lltlltt)change.lll, change.llr);
     if (this.ilu.TryGetValue((lltlltt)change.lll, out System.Threading.ManualResetEvent updated))
     {
      // The table is updated before the handle is set, so a woken waiter reads the new value.
      updated.Set();
     }
     break;
    case bjn change:
     this.imf.t((lltlltt)change.lll, change.llr);
     break;
    case bjk request:
     this.ilv.Add(request);
     break;
    // Both object event types go to the same queue, ilw.
    case bji:
    case bjj:
     this.ilw.Add(item);
     break;
   }
  }
 }

 // The lambdas of the save-target and image-format queries, with their cached delegates.
 private sealed class bkc
 {
  public static readonly bkc iml = new bkc();
  public static System.Func<llrtttl.ImageFormat, bool> imn, imq;
  public static System.Func<llrtttl.ImageFormat, llrtttl.ImageFormatEntry.ImageSizes> imo, imr;
  public static System.Func<llrtttl.ImageFormat, llrtttl.ImageFormatEntry.ImageCompressions> imp, ims;

  // A camera save target is any capture destination but the PC (4).
  internal bool l(uint target) => target != 4u;
  /// <summary>
  /// Keeps formats with a single JPEG entry only, so combined raw-and-JPEG formats are left out.
  /// </summary>
  internal bool r(llrtttl.ImageFormat format) => format.Entries.Length == 1 && format.Entries[0].ImageType == llrtttl.ImageFormatEntry.ImageTypes.JPEG;
  internal llrtttl.ImageFormatEntry.ImageSizes t(llrtttl.ImageFormat format) => format.Entries[0].ImageSize;
  internal llrtttl.ImageFormatEntry.ImageCompressions ll(llrtttl.ImageFormat format) => format.Entries[0].Compression;
  /// <summary>
  /// Keeps single-entry formats that are neither JPEG nor HEIF; GetBestRawFormat uses these as its
  /// candidates.
  /// </summary>
  internal bool lr(llrtttl.ImageFormat format) => format.Entries.Length == 1 && format.Entries[0].ImageType is not (llrtttl.ImageFormatEntry.ImageTypes.JPEG or llrtttl.ImageFormatEntry.ImageTypes.HEIF);
  internal llrtttl.ImageFormatEntry.ImageSizes lt(llrtttl.ImageFormat format) => format.Entries[0].ImageSize;
  internal llrtttl.ImageFormatEntry.ImageCompressions rl(llrtttl.ImageFormat format) => format.Entries[0].Compression;
 }

    /// <summary>
    /// Sends the zoom value 1, 5 or 10 up to three times. After each send it checks up to twelve
    /// frames with a 100 ms wait each for the camera to report the zoom, so there are roughly 3.6 s
    /// of frame waits before it throws. On a match, three more frames are read so that later reads
    /// see the new view.
    /// </summary>
    public void SetZoom(tltllr.EVFZoomValue zoom) {
        if (!this.rtltl()) {
            throw new System.InvalidOperationException("Cannot set LVZ outside of Live View");
        }
        uint value = 1u;
        switch (zoom) {
        case tltllr.EVFZoomValue.Fit:
            value = 1u;
            break;
        case tltllr.EVFZoomValue.Zoom5x:
            value = 5u;
            break;
        case tltllr.EVFZoomValue.Zoom10x:
            value = 10u;
            break;
        default:
            throw new System.Exception("Unknown zoom");
        }

        for (int attempt = 0; attempt < 3; attempt++) {
            this.lllt(lltlltr.rrtt, new uint[] {
                value
            });

            for (int check = 0; check < 12; check++) {
                // A timed-out read returns null and still uses up one of the twelve checks.
                tltllr.EvfFrame frame = this.rrllr(100);

                if (frame != null) {
                    if (frame.Data.Zoom.HasValue && frame.Data.Zoom.Value == zoom) {
                        ijz.Success("LiveView zoom set and confirmed.");

                        // Wait a little extra to ensure frame update
                        for(int i = 0; i < 3; i ++)
                            this.rrllr(100);

                        return;
                    }

                    ijz.Info("LVZ set to " + zoom.ToString() + ", currently reported as " + (frame.Data.Zoom.HasValue ? frame.Data.Zoom.Value.ToString() : "null") + ", waiting...");
                }
            }
        }

        throw new System.Exception("Failed to confirm LVZ");
    }

    /// <summary>
    /// Apply a changes to the CF square or zoom square to align with the cropping done on the camera
    /// </summary>
    /// <param name="frame"></param>
    private void AlignToCameraCropping(tltllr.EvfFrame frame) {
        // Work out the defined square size and check what the cropped size with that is compared to cropped size provided
        var offsetX = imd;
        // Starts from the offsets learnt on an earlier call (imd, ime) and stores them back only
        // when both axes converge.
        var offsetY = ime;

        // Confirmed adjusted offset
        bool yConfirmed = false;
        bool xConfirmed = false;

        // Each pass centres the rectangle in the output, adds the offsets, moves it, then reads
        // the offset that the next frame reports. For example, an output width of 960 and a
        // rectangle width of 192 give x = 384; a reported x offset of 40 with offsetX 0 makes
        // offsetX -1, so the next pass sends 383.
        for (int i = 0; i < 20; i ++) {
            var cs = frame.Data.EVFSize;
            var zs = frame.Data.FocusRect;

            if (!zs.HasValue || !cs.HasValue)
                throw new Exception("Cannot determine ZR information");

            int f = ((cs.Value.gbp - zs.Value.gbe) / 2);
            int g = ((cs.Value.r - zs.Value.gbf) / 2);

            f += offsetX;
            g += offsetY;

            this.SetZoomRectangle(f, g);

            frame = this.rrllr(2000);

            if (frame == null)
                throw new Exception("Failed to obtain LV information");

            // When the frame yields no focus offset, the pass is spent without any adjustment.
            var zsdelta = frame.Data.GetFocusOffset();

            if(zsdelta.HasValue) {
                // Check if x condition achieved (32 margin)
                if(!xConfirmed) {
                    if(Math.Abs(zsdelta.Value.gay) < 16) {
                        ijz.Success($"X offset is correct at {offsetX}");
                        xConfirmed = true;
                    }

                    if (zsdelta.Value.gay > 16) {
                        ijz.Info($"LV offset at xo={offsetX} is {zsdelta.Value.gay}");
                        offsetX--;
                    } else if(zsdelta.Value.gay < -16) {
                        ijz.Info($"LV offset at xo={offsetX} is {zsdelta.Value.gay}");
                        offsetX++;
                    }
                }

                if(!yConfirmed) {
                    if (Math.Abs(zsdelta.Value.gaz) < 16) {
                        ijz.Success($"Y offset is correct at {offsetY}");
                        yConfirmed = true;
                    }

                    if (zsdelta.Value.gaz > 16) {
                        ijz.Info($"LV offset at yo={offsetY} is {zsdelta.Value.gaz}");
                        offsetY--;
                    } else if (zsdelta.Value.gaz < -16) {
                        ijz.Info($"LV offset at yo={offsetY} is {zsdelta.Value.gaz}");
                        offsetY++;
                    }
                }

                if (xConfirmed & yConfirmed) {
                    ijz.Info($"Updating LVZ offset to {offsetX},{offsetY}");
                    this.imd = offsetX;
                    this.ime = offsetY;
                    break;
                }
            }
        }

        // After 20 passes without both axes confirmed it throws, and imd and ime keep their
        // earlier values.
        if(!(xConfirmed & yConfirmed))
            throw new Exception("Failed to set Live View zoom position to centre");
    }

    /// <summary>
    /// Places the zoom rectangle in one of three ways: at a corner, centred by
    /// AlignToCameraCropping, or centred on the one selected AF point. Zoom goes to Fit first so
    /// that the rectangle and output sizes are read unzoomed. A zoom other than Fit found at the
    /// start is restored at the end.
    /// </summary>
    public void ZoomToRectangle(EosDevice.bjt position) {
        if (!this.rtltl())
            throw new System.InvalidOperationException("Only valid in Live View");

        var frame = this.rrllr(2000);
        var prevZoom = frame.Data.Zoom;

        ijz.Info("Setting EVF zoom to Fit");

        this.SetZoom(tltllr.EVFZoomValue.Fit);
        frame = this.rrllr(2000);

        // Ensure updated values
        if (frame == null)
            throw new Exception("Failed to obtain LV information");

        var cs = frame.Data.EVFSize;
        var zs = frame.Data.FocusRect;

        if (!zs.HasValue || !cs.HasValue)
            throw new Exception("Cannot determine ZR information");

        int x = 0;
        int y = 0;
        bool alignToCrop = false;

        switch (position) {
            case EosDevice.bjt.l:
                // Align crop square centre to focus square centre
                this.AlignToCameraCropping(frame);
                alignToCrop = true;
                break;
            case EosDevice.bjt.r:
                x = 0;
                y = 0;
                break;
            case EosDevice.bjt.t:
                // For the right-hand corners, x is the output width minus the rectangle width, so
                // the two right edges meet, for example 960 - 192 = 768.
                x = cs.Value.gbp - zs.Value.gbe;
                y = 0;
                break;
            case EosDevice.bjt.ll:
                x = 0;
                y = cs.Value.r - zs.Value.gbf;
                break;
            case EosDevice.bjt.lr:
                x = cs.Value.gbp - zs.Value.gbe;
                y = cs.Value.r - zs.Value.gbf;
                break;
            case EosDevice.bjt.lt:

                // Work out the position from the focus (rail level) and work out cropping offset
                var fi = this.GetFocusCalibrationInfo();

                if (fi == null)
                    throw new Exception("Failed to get FI information in SZP");

                if (fi.PointsSelected != 1)
                    throw new System.InvalidOperationException("Cannot set to AFP in SZP as more than one selected");

                rlrrlt? fp = null;
                foreach (var point in fi.Points)
                {
                    if (point.IsSelected)
                    {
                        fp = point.Rect.Center();
                        break;
                    }
                }

                if (!fp.HasValue)
                    throw new Exception("Failed to get FP information in SZP");

                // For example, an AF point centred at (480, 320) with a 192×128 rectangle gives
                // (384, 256), the top-left corner that centres the rectangle on the point.
                x = fp.Value.gay - zs.Value.gbe / 2;
                y = fp.Value.gaz - zs.Value.gbf / 2;

                break;
            default:
                throw new Exception("Unhandled position for SZP");
        }


        // AlignToCameraCropping has already moved the rectangle, so only the other cases set it
        // here.
        if(!alignToCrop)
            this.SetZoomRectangle(x, y);

        // Set zoom if it was different before and now if auto changed.. 
        if (prevZoom != null && !(prevZoom == tltllr.EVFZoomValue.Fit))
        {
            // Restore
            ijz.Info("Restoring EVF zoom state");
            this.SetZoom(prevZoom.Value);
        }
    }

    /// <summary>
    /// Moves the rectangle's top-left corner to (x, y). It returns true as soon as a frame shows
    /// the zoom or AF position differing from before. It returns false after three checks without a
    /// change, which also happens when the rectangle was already at that place.
    /// </summary>
    public bool SetZoomRectangle(int x, int y) {
        if (!this.rtltl()) {
            throw new System.InvalidOperationException("Only valid in Live View");
        }

        tltllr.EvfFrame lvframe = this.rrllr(2000);

        if (lvframe == null)
            throw new System.Exception("Failed to obtain LV information");

        var prevZoomPos = lvframe.Data?.ZoomPosition;
        var prevAfPos = lvframe.Data?.ViewPosition;

        ijz.Info($"Pre-change Zoom Pos: " + (prevZoomPos?.ToString() ?? "Unknown") + ", AF Pos: " + (prevAfPos?.ToString() ?? "Unknown"));

        rlrrtr zs;
        var cs = lvframe.Data.EVFSize;

        // When the frame has no output size, the size from trl().Resolution bounds the position
        // instead.
        if (cs.HasValue)
            zs = cs.Value;
        else {
            ijz.Warning("WARNING: couldn't get CS info from LV, using SI instead.");
            zs = this.trl().Resolution;
        }

        // The bounds are inclusive: x may equal the full width and y the full height.
        if (x < 0 || x > zs.gbp || y < 0 || y > zs.r) {
            throw new System.ArgumentException("Out of range position for SZP");
        }

        ijz.Info($"Setting to {x},{y}");

        lllt(lltlltr.rtll, new uint[] {
            (uint)x,
            (uint)y
        });

        // Sleep before checking again
        Thread.Sleep(250);
        ijz.Info("Waiting for position update...");

        for (int i = 0; i < 3; i++) {
            ijz.Info($"Check {i + 1}...");
            lvframe = this.rrllr(2000);

            if (lvframe == null) {
                ijz.Warning("Failed to get live view frame - trying again.");
            }
            else {
                ijz.Info("Zoom Pos: " + (lvframe.Data?.ZoomPosition?.ToString() ?? "Unknown") + ", AF Pos: " + (lvframe.Data?.ViewPosition?.ToString() ?? "Unknown"));

                if ((lvframe.Data.ZoomPosition != prevZoomPos) || lvframe.Data.ViewPosition != prevAfPos) {
                    ijz.Success("Change reported for zoom or AF position.  Considering job done.");
                    return true;
                }
            }
        }

        return false;
    }

 /// <summary>
 /// Steps focus in live view. Sizes l, r and t send 1, 2 and 3, and bit 32768 (0x8000) marks the
 /// inverted direction, so an inverted size r step sends 0x8002. Each step is followed by a 50, 150
 /// or 200 ms pause. The count is returned as given, without checking that the lens moved; zero
 /// attempts send nothing and return 0.
 /// </summary>
 public int Drive(tltllr.Polarity direction, tltllr.rr size, int attempts)
 {
  if (!this.rtltl())
  {
   throw new System.InvalidOperationException("LVF not valid outside of Live View");
  }
  uint command = 0u;
  switch (size)
  {
   case tltllr.rr.l:
    command = 1u;
    break;
   case tltllr.rr.r:
    command = 2u;
    break;
   case tltllr.rr.t:
    command = 3u;
    break;
   default:
    throw new System.Exception("Unknown drive size");
  }
  switch (direction)
  {
   case tltllr.Polarity.Normal:
    break;
   case tltllr.Polarity.Inverted:
    command |= 32768u;
    break;
   default:
    throw new System.Exception("Unknown drive direction");
  }

        for (int i = 0; i < attempts; i++) {
            this.lllt(lltlltr.rrrt, new uint[] {
                command
            });

            int delay = 250;
            switch (size) {
                case tltllr.rr.l:
                    delay = 50;
                    break;
                case tltllr.rr.r:
                    delay = 150;
                    break;
                case tltllr.rr.t:
                    delay = 200;
                    break;
            }

            System.Threading.Thread.Sleep(delay);
        }

        return attempts;
    }



 internal bool rttl(lltlltt property)
 {
  return this.imf.lt(property);
 }

 internal bool rttr(lltlltt property)
 {
  return this.imf.ll(property);
 }

 internal bool IsPropertyReadOnly(lltlltt property)
 {
  return this.imf.rr(property);
 }

 /// <summary>
 /// Reads the cached value from imf. A found value is returned and an unknown property throws. For
 /// a known property with no value, a timeout of 0 throws at once; otherwise tlr is asked to fetch
 /// the value within the timeout and the cache is read again.
 /// </summary>
 private object GetPropertyValueObject(lltlltt property, int timeout) {
  if (this.imf == null) {
   throw new System.Exception("Camera model is not initialised");
  }

        llrttlr.bis result = this.imf.lr(property, out object value);

        switch (result) {
            case llrttlr.bis.l:
                return value;
            case llrttlr.bis.r:
                throw new System.InvalidOperationException("Property does not exist (" + lltlltl.l(property) + ")");
            case llrttlr.bis.t when
                timeout == 0:
                throw new System.Exception("No property value (" + lltlltl.l(property) + ")");
            case llrttlr.bis.t: {
                if (!this.tlr(property, timeout)) {
                    ijz.Error("Failed to update property: " + lltlltl.l(property));
                    throw new System.Exception("Property failed to update");
                }

                result = this.imf.lr(property, out value);

                if (result != llrttlr.bis.l)
                    throw new System.Exception("Failed to obtain property value (" + lltlltl.l(property) + ")");
                return value;
            }
            default:
                throw new System.Exception("Unhandled result - GPVO (" + lltlltl.l(property) + ")");
        }
    }

    /// <summary>
    /// Never waits: a property that exists but has no description throws InvalidOperationException.
    /// </summary>
    private object GetPropertyDescriptionObject(lltlltt property) {
        object value;
        llrttlr.bis result = this.imf.rl(property, out value);

        switch (result) {
            case llrttlr.bis.l:
                return value;
            case llrttlr.bis.r:
                throw new System.InvalidOperationException("Property does not exist (" + lltlltl.l(property) + ")");
            case llrttlr.bis.t:
                throw new System.InvalidOperationException("No property description (" + lltlltl.l(property) + ")");
            default:
                throw new System.Exception("Unhandled result - GPDO (" + lltlltl.l(property) + ")");
        }
    }

    private string GetStringProperty(lltlltt property, int timeout = 0)
 {
  return (string)this.GetPropertyValueObject(property, timeout);
 }

    private byte GetByteProperty(lltlltt property, int timeout = 0)
 {
  return (byte)this.GetPropertyValueObject(property, timeout);
 }

    private byte[] GetByteArrayDescription(lltlltt property) {
        return (byte[])this.GetPropertyDescriptionObject(property);
    }

    /// <summary>
    /// The unboxing cast needs the stored object to be exactly a uint; any other boxed type throws
    /// InvalidCastException.
    /// </summary>
    internal uint GetUIntProperty(lltlltt property, int timeout = 0) {
        return (uint)this.GetPropertyValueObject(property, timeout);
    }

    internal uint[] GetUIntDescription(lltlltt property) {
        return (uint[])this.GetPropertyDescriptionObject(property);
    }

    /// <summary>
    /// Writes a uint property and, with a non-zero timeout, waits for the camera to confirm it. The
    /// modes change the checks: rl allows read-only or description-less writes and skips the value
    /// check, t allows 0 outside the description, lt moves an unlisted value to the nearest listed
    /// one, ll skips the value check, r compares only the low byte, and lr passes false to
    /// SetPropertyValue.
    /// </summary>
    internal uint SetUIntProperty(lltlltt property, uint value, EosDevice.bju mode = EosDevice.bju.l, int timeout = 2500)
 {
  // The current value is read without waiting, so a property with no cached value throws here
  // before anything is sent.
  uint current = this.GetUIntProperty(property, 0);
  if (value == current)
  {
   ijz.Info(string.Concat(new string[]
   {
    "Ignoring write as value is unchanged for ",
    lltlltl.l(property),
    ", req=",
    value.ToString(),
    ", current=",
    current.ToString()
   }));
   return current;
  }
  if (this.imf.rr(property) && mode != EosDevice.bju.rl)
  {
   throw new System.InvalidOperationException("Property is read only: " + lltlltl.l(property));
  }
  uint[] allowed = this.GetUIntDescription(property);
  if (allowed == null)
  {
   if (mode != EosDevice.bju.rl)
   {
    throw new System.Exception("No description available for property");
   }
   ijz.Warning("Allowing set of value with no description: " + lltlltl.l(property));
  }
  else if (!System.Linq.Enumerable.Contains<uint>(allowed, value))
  {
   if (value == 0u && mode == EosDevice.bju.t)
   {
    ijz.Info("Allowing set of 0 even though not in description");
   }
   else if (mode == EosDevice.bju.lt && allowed != null && System.Linq.Enumerable.Any<uint>(allowed))
   {
    // For example, with allowed values {0x10, 0x18, 0x20} a request for 0x1B gives 0x18 (distance
    // 3 against 5). Ties keep the earlier entry because the comparison is strict.
    uint nearest = allowed[0];
    foreach (uint candidate in allowed)
    {
     if (System.Math.Abs((long)candidate - (long)value) < System.Math.Abs((long)nearest - (long)value))
     {
      nearest = candidate;
     }
    }
    ijz.Info(string.Format("Adjusting from 0x{0:X8} to nearest available value: 0x{1:X8}", value, nearest));
    value = nearest;
    if (value == current)
    {
     ijz.Info("Adjusted value is same as current value so ignoring.");
     return current;
    }
   }
   else
   {
    ijz.Error(string.Concat(new string[]
    {
     "Data ",
     value.ToString(),
     " is not present in description for ",
     lltlltl.l(property)
    }));
    throw new System.ArgumentException("Data is not present in description (" + lltlltl.l(property) + ")");
   }
  }
  System.Threading.ManualResetEvent manualResetEvent = null;
  if (timeout != 0)
  {
   // The handle is reset before the write so that a fast update event is not lost.
   manualResetEvent = this.lrtl(property);
  }
  this.SetPropertyValue(property, value, mode != EosDevice.bju.lr);

  if (manualResetEvent != null) {
   // Up to three waits of the full timeout each. After a missed or wrong update the value is sent
   // again, followed by a 100 ms pause; a third missed wait throws.
   for (int i = 0; i < 3; i++) {
    if (!manualResetEvent.WaitOne(timeout)) {
     if (i == 2) {
      throw new System.Exception("Property failed to update (" + lltlltl.l(property) + ")");
     }
     ijz.Warning("Failed to get update response for " + lltlltl.l(property) + ", attempt " + (i + 1).ToString() + " of " + 3.ToString());
    }
    else {
     ijz.Info("Property " + lltlltl.l(property) + " updated and event received OK.");
     uint newValue = this.GetUIntProperty(property, 0);
     if (mode == EosDevice.bju.ll || mode == EosDevice.bju.rl) {
      ijz.Info("Property  " + lltlltl.l(property) + " updated - not verifying return value.");
      return newValue;
     }
     if (newValue == value)
      return newValue;

     if (mode == EosDevice.bju.r && (newValue & 0xFF) == (value & 0xFF))
      return newValue;

     ijz.Warning(string.Concat(new string[] {
      "Got update notification but not for the right value (set=0x",
      value.ToString("X"),
      ", get=0x",
      newValue.ToString("X"),
      ").  Waiting for the next update (",
      i.ToString(),
      ")..."
     }));

     manualResetEvent.Reset();
    }

    this.SetPropertyValue(property, value, true);

    System.Threading.Thread.Sleep(100);
   }

   // A last wait follows the third resend. A wrong final value for the aperture property
   // (lltlltt.l) is accepted and the requested value is returned; for any other property it
   // throws.
   if (manualResetEvent.WaitOne(timeout)) {
    uint finalValue = this.GetUIntProperty(property, 0);

    if (finalValue == value || (mode == EosDevice.bju.r && (finalValue & 0xFF) == (value & 0xFF)))
     return finalValue;

    if(property == lltlltt.l) {
        ijz.Warning($@"Aperture kept 0x{finalValue:X} after setting 0x{value:X} - accepting it");
        return value;
    }

    ijz.Error($@"Property {lltlltl.l(property)} kept the wrong value (set=0x{value:X}, get=0x{finalValue:X})");
   }

   throw new System.Exception("Property failed to update to the requested value (" + lltlltl.l(property) + ")");
  }
  // With a timeout of 0 nothing is awaited, and the requested value is returned unconfirmed.
  return value;
 }


    /// <summary>
    /// Writes the first entry of values that the description lists, in default mode with a 2500 ms
    /// wait; for example, values {5, 3} against allowed {3, 4} writes 3. It needs a description,
    /// since Enumerable.Contains throws on a null source.
    /// </summary>
    private void SetFirstValidValue(lltlltt property, uint[] values) {
        uint[] allowed = this.GetUIntDescription(property);
        foreach (uint candidate in values) {
            if (System.Linq.Enumerable.Contains<uint>(allowed, candidate)) {
                this.SetUIntProperty(property, candidate, EosDevice.bju.l, 2500);
                return;
            }
        }
        throw new System.Exception("Supplied list does not contain a valid entry for " + lltlltl.l(property));
    }

    private byte[] GetByteArrayProperty(lltlltt property, int timeout = 0)
 {
  return (byte[])this.GetPropertyValueObject(property, timeout);
 }

 private System.Collections.Generic.List<llrtttl.ImageFormat> GetImageFormats(lltlltt property, int timeout = 0) {
  // The as cast gives null for any other stored type, which is reported as invalid data.
  llrtttl imageFormats = this.GetPropertyValueObject(property, timeout) as llrtttl;
  if (imageFormats == null)
   throw new System.Exception("Invalid IF data");

  return imageFormats.AvailableFormats;
 }

 /// <summary>
 /// Keeps single-JPEG formats and orders them by size, then by compression, using the two
 /// comparers. GetBestJpegFormat takes the first and GetSmallestJpegFormat the last, so the
 /// comparers decide which counts as best.
 /// </summary>
 private System.Collections.Generic.IEnumerable<llrtttl.ImageFormat> FilterJpegFormats(System.Collections.Generic.List<llrtttl.ImageFormat> formats)
 {
  return System.Linq.Enumerable.ThenBy<llrtttl.ImageFormat, llrtttl.ImageFormatEntry.ImageCompressions>(System.Linq.Enumerable.OrderBy<llrtttl.ImageFormat, llrtttl.ImageFormatEntry.ImageSizes>(System.Linq.Enumerable.Where<llrtttl.ImageFormat>(formats, (EosDevice.bkc.imn ?? (EosDevice.bkc.imn = new System.Func<llrtttl.ImageFormat, bool>(EosDevice.bkc.iml.r)))), EosDevice.bkc.imo ?? (EosDevice.bkc.imo = new System.Func<llrtttl.ImageFormat, llrtttl.ImageFormatEntry.ImageSizes>(EosDevice.bkc.iml.t)), new llrtttl.ImageFormatEntry.ImageSizeComparer()), EosDevice.bkc.imp ?? (EosDevice.bkc.imp = new System.Func<llrtttl.ImageFormat, llrtttl.ImageFormatEntry.ImageCompressions>(EosDevice.bkc.iml.ll)), new llrtttl.ImageFormatEntry.ImageCompressionComparer());
 }

    private llrtttl.ImageFormat GetBestJpegFormat(lltlltt property, int timeout = 0) {
        System.Collections.Generic.List<llrtttl.ImageFormat> formats = this.GetImageFormats(property, timeout);
        System.Collections.Generic.IEnumerable<llrtttl.ImageFormat> source = this.FilterJpegFormats(formats);
        if (!System.Linq.Enumerable.Any<llrtttl.ImageFormat>(source)) {
            this.ThrowNoJpegFormat();
        }
        llrtttl.ImageFormat best = System.Linq.Enumerable.First<llrtttl.ImageFormat>(source);
        ijz.Info("Selecting best JPEG IFO as: " + ((best != null) ? best.ToString() : null));
        return best;
    }

    private llrtttl.ImageFormat GetSmallestJpegFormat(lltlltt property, int timeout = 0)
 {
  System.Collections.Generic.List<llrtttl.ImageFormat> formats = this.GetImageFormats(property, timeout);
  System.Collections.Generic.IEnumerable<llrtttl.ImageFormat> source = this.FilterJpegFormats(formats);
  if (!System.Linq.Enumerable.Any<llrtttl.ImageFormat>(source))
  {
   this.ThrowNoJpegFormat();
  }
  llrtttl.ImageFormat smallest = System.Linq.Enumerable.Last<llrtttl.ImageFormat>(source);
  ijz.Info("Selecting smallest JPEG IFO as: " + ((smallest != null) ? smallest.ToString() : null));
  return smallest;
 }

    /// <summary>
    /// Always throws BadImageFormatException. When iko.lll is set it first reads rlrrt and picks
    /// the message by whether that value is non-zero; a read failure is logged and treated as zero.
    /// </summary>
    private void ThrowNoJpegFormat()
 {
  ijz.Error("No JPEG options available");
  if (this.iko.lll)
  {
   bool hdrActive = false;
   try
   {
    uint hdrSetting = this.GetUIntProperty(lltlltt.rlrrt, 2500);
    if (hdrSetting != 0u)
    {
     ijz.Info(string.Format("HDRSetting value is {0}, taking as HEIF being active", hdrSetting));
     hdrActive = true;
    }
   }
   catch (System.Exception ex)
   {
    ijz.Warning("Exception thrown trying to get 2GHDR setting: " + ex.Message);
   }
   if (hdrActive)
   {
    throw new System.BadImageFormatException("It appears the HDR PQ setting is enabled on your camera - please ensure this is disabled to continue.");
   }
   throw new System.BadImageFormatException("Unable to set JPEG image format.  Your camera may be set to use HEIF format - please ensure that JPEG is available and enabled (e.g. ensure HDR PQ Settings are disabled if this is an option on the camera)");
  }
  else
  {
   throw new System.BadImageFormatException("Unable to set JPEG image format.  Please ensure that JPEG is available and enabled on your camera.");
  }
 }

    private llrtttl.ImageFormat GetBestRawFormat(lltlltt property, int timeout = 0)
 {
  // Enumerable.First throws InvalidOperationException when no raw-only format is listed, before
  // anything is logged.
  llrtttl.ImageFormat best = System.Linq.Enumerable.First<llrtttl.ImageFormat>(System.Linq.Enumerable.ThenBy<llrtttl.ImageFormat, llrtttl.ImageFormatEntry.ImageCompressions>(System.Linq.Enumerable.OrderBy<llrtttl.ImageFormat, llrtttl.ImageFormatEntry.ImageSizes>(System.Linq.Enumerable.Where<llrtttl.ImageFormat>(this.GetImageFormats(property, timeout), (EosDevice.bkc.imq ?? (EosDevice.bkc.imq = new System.Func<llrtttl.ImageFormat, bool>(EosDevice.bkc.iml.lr)))), EosDevice.bkc.imr ?? (EosDevice.bkc.imr = new System.Func<llrtttl.ImageFormat, llrtttl.ImageFormatEntry.ImageSizes>(EosDevice.bkc.iml.lt)), new llrtttl.ImageFormatEntry.ImageSizeComparer()), EosDevice.bkc.ims ?? (EosDevice.bkc.ims = new System.Func<llrtttl.ImageFormat, llrtttl.ImageFormatEntry.ImageCompressions>(EosDevice.bkc.iml.rl)), new llrtttl.ImageFormatEntry.ImageCompressionComparer()));
  ijz.Info("Selecting best Raw IFO as: " + ((best != null) ? best.ToString() : null));
  return best;
 }

 /// <summary>
 /// Compares the current format's raw bytes with those of the best raw format; the property is
 /// fetched twice, here and inside GetBestRawFormat.
 /// </summary>
 private bool IsBestRawFormatSelected(lltlltt property, int timeout = 0) {
  llrtttl imageFormats = this.GetPropertyValueObject(property, timeout) as llrtttl;

  if (imageFormats == null)
   throw new System.Exception("Invalid IF data");

  llrtttl.ImageFormat current = imageFormats.CurrentFormat ?? throw new System.Exception("No current IFO");

        llrtttl.ImageFormat best = this.GetBestRawFormat(property, timeout);
  return System.MemoryExtensions.SequenceEqual<byte>(current.Raw, best.Raw);
 }

    private void SetImageFormat(lltlltt property, llrtttl.ImageFormat format, int timeout = 0) {
        llrtttl imageFormats = this.GetPropertyValueObject(property, timeout) as llrtttl;
        if (imageFormats == null) {
            throw new System.Exception("Invalid IF data");
        }

        // The chosen format is turned back into the camera's raw bytes; a null result means the
        // format can't be written and throws.
        byte[] data = imageFormats.GetRawData(format);
        if (data != null) {
            this.SetImageFormatData(property, data, timeout);
            return;
        }
        throw new System.Exception("Cannot get IF data for camera.");
    }

    private void SetImageFormatData(lltlltt property, byte[] data, int timeout = 0)
 {
  // Data that the camera does not list as available throws; data equal to the current format
  // returns without any write.
  llrtttl imageFormats = this.GetPropertyValueObject(property, timeout) as llrtttl;
  if (imageFormats == null)
  {
   throw new System.Exception("Invalid IF data");
  }
  if (imageFormats.IsAvailable(data))
  {
   byte[] current = imageFormats.CurrentFormat?.Raw;
   bool unchanged = current != null && System.MemoryExtensions.SequenceEqual<byte>(current, data);

   if (unchanged) {
    ijz.Info("Ignoring write as value is unchanged for " + lltlltl.l(property));
    return;
   }

   System.Threading.ManualResetEvent manualResetEvent = this.lrtl(property);
   this.SetPropertyData(property, data, 2500);
   // A timeout of 0 still waits 2500 ms here, unlike SetUIntProperty, which skips waiting on 0.
   int waitTime = (timeout != 0) ? timeout : 2500;

   for (int i = 0; i < 3; i++) {
    // A missed update only logs and returns, without throwing, unlike SetUIntProperty.
    if (!manualResetEvent.WaitOne(waitTime)) {
     ijz.Warning("No update received after setting " + lltlltl.l(property));
     return;
    }

    manualResetEvent.Reset();

    // Each check rereads CurrentFormat from the object fetched at the start of this call.
    byte[] updated = imageFormats.CurrentFormat?.Raw;
    bool matches = updated != null && System.MemoryExtensions.SequenceEqual<byte>(updated, data);

    if (matches) {
     ijz.Info("Property " + lltlltl.l(property) + " updated and event received OK.");
     return;
    }

    ijz.Info("Got an update for " + lltlltl.l(property) + " but not the value set - waiting for the next one");
   }

   ijz.Warning(lltlltl.l(property) + " didn't change to the value set");
   return;
  }
  throw new System.Exception("IF data is not supported by the camera");
 }

    private void SetTimeZoneOffset(int offset) {
        // The offset is looked up in the camera's time zone table and the matching entry is sent.
        // An unknown offset throws, and no update is awaited.
        lltllll timeZones = this.GetPropertyValueObject(lltlltt.trtt, 0) as lltllll;
        if (timeZones == null) {
            throw new System.Exception();
        }

        byte[] data;
        if (timeZones.TryGetEntryForOffset(offset, out data)) {
            ijz.Info("Setting time zone offset");
            this.SetPropertyData(lltlltt.trtt, data, 2500);
            return;
        }

        throw new System.Exception("Unknown time zone offset");
    }

 private bool HasCustomFunction(uint function, int timeout = 0) {
  // A camera without the custom function property reports false instead of throwing.
  if (!this.rttl(lltlltt.lltrt)) {
   ijz.Warning("CFnEx isn't present - using old camera?");
   return false;
  }

  llrttrr customFunctions = this.GetPropertyValueObject(lltlltt.lltrt, timeout) as llrttrr;
  if (customFunctions == null) {
   throw new System.Exception("Invalid CFN data");
  }

  return customFunctions.Contains(function);
 }

 private uint[] GetCustomFunctionValues(uint function, int timeout = 0) {
  // There is no presence check here, so a missing custom function property throws from
  // GetPropertyValueObject.
  llrttrr customFunctions = this.GetPropertyValueObject(lltlltt.lltrt, timeout) as llrttrr;
  if (customFunctions == null) {
   throw new System.Exception("Invalid CFN data");
  }

  return customFunctions.GetValues(function);
 }
}
