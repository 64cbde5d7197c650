/*
 * Runs event handling and live-view support for an abstract camera class. A background loop (ltll)
 * polls for event batches every 200 ms. ProcessEvents turns each batch into setting-change
 * notifications, collected image objects and signals on ManualResetEvent latches, which command
 * code waits on: ltlr before and ltlt after a capture, or ltrt then lttr for one event id.
 * Live-view buffers are parsed with big-endian readers into EvfData, with the parser chosen by a
 * version word at the start of the buffer, and each parse stores its result in igm. Other members
 * read lens properties, move and confirm the live-view AF position, and gather settings, including
 * picture-control items, as SettingEntity objects keyed by USID strings.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using NORVOLIO.Cameras.Settings;
using NORVOLIO.Debugging;

namespace NORVOLIO
{
    // Main Camera class
    internal abstract partial class llrrllt : ttltrr, tltlrt
    {
        #region Event handling as designed by Nikon

        /// <summary>
        /// Exposes the ifz field as the trtltr view of this object.
        /// </summary>
        public trtltr tllt => ifz;

        // Utility thread to monitor events
        private void ltll()
        {
            // Body of the event-polling thread; it only ends when igb is signalled or after
            // repeated poll failures.
            iet.SetThreadName("Nikon Events");
            iet.Info("Hi!  My name is Geoff and I'm your Event Task for today");
            // Counts consecutive PollEvents exceptions; a successful poll sets it back to zero.
            var failStreak = 0;
            // Keep going until main task closes us down
            while (true)
            {
                List<bgu> events;
                try
                {
                    uint responseCode;
                    events = PollEvents(out responseCode);
                }
                catch (Exception e)
                {
                    iet.Error("GetEvent threw exception: " + e.Message);
                    failStreak++;
                    // Fewer than five consecutive failures are retried after 200 ms. For example,
                    // four throws then one success leave the loop running and reset the streak. A
                    // fifth throw in a row falls through to the disconnect path.
                    if (failStreak < 5)
                    {
                        // WaitOne returns true when igb is signalled, so a shutdown request also
                        // ends the retry wait early.
                        if (igb.WaitOne(200)) break;
                        continue;
                    }
                    iet.Error("Failed to get events - likely camera is disconnected or powered down.");
                    iet.Info("Closing the base device");
                    // Close runs before lttt, so the disconnect callback fires after the base
                    // device has been shut.
                    Close();
                    lttt();
                    break;
                }
                // Only reached after a successful poll, so lastEventPoll records the time of the
                // last good read, not of the last attempt.
                failStreak = 0;
                lastEventPoll = DateTime.Now;
                try
                {
                    // An exception while handling one batch is logged and the loop carries on. Any
                    // events left after the one that threw are dropped with that batch.
                    ProcessEvents(events);
                }
                catch (Exception e)
                {
                    iet.Exception(e, "Processing events threw");
                }

                // Wait 200ms or until we are killed
                if (igb.WaitOne(200)) break;
            }
            // Logged on both exit paths: a shutdown signal and the disconnect after five failures.
            iet.Info("Geoff signing out.  Cheerio.");
        }

        #region Live View

        /// <summary>
        /// Plain read/write wrapper over the ify field with no validation.
        /// </summary>
        public int llllr
        {
            get => ify;
            set => ify = value;
        }

        /// <summary>
        /// Always false for this class.
        /// </summary>
        public bool llllt => false;

        // Sets the live view image quality
        public void lrtt(bool highQuality)
        {
            // Writes byte 5 for high quality and byte 0 otherwise, only when trtrt reports
            // property 0xd1bc as available. If it does not, only a warning is logged and nothing
            // is written.
            if (trtrt(0xd1bc))
            {
                if (highQuality)
                {
                    byte high = 5;
                    lllr(0xd1bc, rllllrl.FromByte(high));
                    return;
                }
                byte low = 0;
                lllr(0xd1bc, rllllrl.FromByte(low));
                return;
            }
            iet.Warning("Live View Quality not supported");
        }

        #endregion
        #endregion
        #region Lifecycle functions

        /// <summary>
        /// Any property code sets igi, whatever its value; ProcessEvents also sets igi for most
        /// property-change events.
        /// </summary>
        protected override void tttll(uint propertyCode)
        {
            igi = true;
        }

        // Reset the airtbag - called before fire camera
        protected void ltlr()
        {
            // Call before triggering a capture. ifw is told true here and false in ltlt, so the
            // two calls must be paired.
            ifw?.Invoke(true);

            // The latch is manual-reset, so an ObjectAdded from an earlier capture would keep it
            // signalled; resetting here stops that stale signal from satisfying the next ltlt.
            objectAddedLatch.Reset();
        }

        // Camera is moving, so we want "arrived" events
        // Cover the case where event has already been received
        protected bool ltlt(int timeout)
        {
            // Because the latch stays set once signalled, an object event that lands between ltlr
            // and this wait still returns true at once. The result is false only when the timeout
            // passes with no object event.
            bool done = objectAddedLatch.WaitOne(timeout);
            // Runs whether or not the wait succeeded, closing the ifw bracket opened in ltlr.
            ifw?.Invoke(false);
            return done;
        }

        #endregion
        #region Event Management

        // Processes a batch of events retrieved from the camera
        private void ProcessEvents(List<bgu> events)
        {
            // Events are handled in the order PollEvents decoded them. After the switch, every
            // event also goes through the latch lookup below.
            foreach (var evt in events)
            {
                switch (evt.l)
                {
                    case 0x4006: // DevicePropChanged
                        // For 0xd201 and 0xd238, one change notification is raised per enumerated
                        // id, with mode 1 for 0xd238 and 0 for 0xd201. The break then leaves the
                        // whole case, so igi and the code-specific handling below are skipped for
                        // these two.
                        if (evt.r == 0xd201 || evt.r == 0xd238)
                        {
                            // Reads the property's current enumerated values; each ushort becomes
                            // its own USID.
                            List<ushort> ids = trttl(evt.r).GetEnumValues<ushort>();
                            bool movie = evt.r == 0xd238;
                            foreach (ushort id in ids)
                            {
                                string usid = ttrtll.ll(id, (ttrtll.bcm)(movie ? 1 : 0));
                                RaiseSettingChanged(usid);
                            }
                            break;
                        }
                        // All other property changes raise a single notification for the property
                        // code itself.
                        RaiseSettingChanged(ttrtll.t(evt.r));
                        igi = true;
                        iet.Trace("DevPropChanged");
                        switch (evt.r)
                        {
                            // Signals waiters on igg and igh for these two codes. Both are set and
                            // never reset here, so the waiting code must reset them.
                            case 0x5007:
                                igg.Set();
                                break;
                            case 0xd100:
                                igh.Set();
                                break;
                            case 0xd0e1:
                                // Runs on a worker thread so that any property reads RaiseLensChanged makes do
                                // not block this event loop.
                                Task.Run(() => RaiseLensChanged());
                                break;
                            case 0xd1a2:
                                uint readyCode;
                                // rrl is called for its side effects; the reply code and gr_ are
                                // only logged.
                                rrl(out readyCode);
                                bool liveView = gr_;
                                iet.Info($"[Event] LiveView State is now {liveView} after DeviceReady 0x{readyCode:X4}");
                                break;
                        }
                        break;
                    case 0x4002: // ObjectAdded
                        {
                            // Signalled before the object info request, so ltlt wakes even when
                            // the info lookup below fails.
                            objectAddedLatch.Set();
                            // base.GetObjectInfo is called explicitly on the base class; a null
                            // result means the object is logged and not collected.
                            var objectInfo = base.GetObjectInfo(evt.r);
                            if (objectInfo == null)
                            {
                                iet.Warning($"No object info for added object 0x{evt.r:X8} - ignoring it");
                            }
                            else if (IsCardImageFormat(objectInfo.ObjectFormat))
                            {
                                iet.Info("Adding card object to collection");
                                // Only the two formats accepted by IsCardImageFormat go into igj;
                                // other formats are logged and dropped.
                                igj.Add(evt);
                            }
                            else
                            {
                                iet.Info($"Ignoring card object of format {objectInfo.ObjectFormat:X4}");
                            }
                            break;
                        }
                    case 0xc101: // Object added in SDRAM
                        // Objects of this kind are collected in igk with no object-info lookup or
                        // format check.
                        objectAddedLatch.Set();
                        iet.Info("Adding SDRAM image object to collection");
                        igk.Add(evt);
                        break;
                }

                // Any event id with a latch created through GetEventLatch stores the latest copy of that
                // event and signals the latch. Events of the same id arriving later overwrite the
                // stored one.
                ManualResetEvent latch;
                // Only ids that already have a latch are stored; others leave raisedEvents
                // unchanged.
                if (eventLatches.TryGetValue(evt.l, out latch))
                {
                    iet.Info("Setting MRE for eventID " + rlr(evt.l));
                    // Store the event before setting the latch, so a waiter woken by Set always
                    // finds it in raisedEvents.
                    raisedEvents.AddOrUpdate(evt.l, evt, (key, existing) => evt);
                    latch.Set();
                }
            }
        }

        // True if the object format is an image we want to collect
        private bool IsCardImageFormat(ushort format)
        {
            // Only these two object formats count as collectable card images.
            return format == 0x3800 || format == 0x3801;
        }

        // Use the latch to wait for this event - call Reset or WaitEvent first
        protected void ltrt(ushort eventId)
        {
            // Call before sending the command whose event will be awaited. A latch left signalled
            // by an earlier event would otherwise make lttr return at once with the older stored
            // event.
            GetEventLatch(eventId).Reset();
        }

        /// <summary>
        /// Creates the latch lazily and unsignalled on first request; once an id has a latch,
        /// ProcessEvents starts storing events for that id.
        /// </summary>
        private ManualResetEvent GetEventLatch(ushort eventId)
        {
            ManualResetEvent latch;
            if (!eventLatches.TryGetValue(eventId, out latch))
            {
                iet.Info($"Creating new event for eventID {eventId:X4}");
                latch = new ManualResetEvent(false);
                eventLatches.TryAdd(eventId, latch);
            }
            return latch;
        }

        // Return after number of ms
        private bgu lttr(ushort eventId, int timeout)
        {
            // Creating the latch here is enough for later events to be stored, but an event that
            // arrived before any latch existed for the id was not kept.
            ManualResetEvent latch = GetEventLatch(eventId);
            iet.Info($"Waiting for eventID {eventId:X4}");
            // The latch is not reset after a successful wait, so a second lttr for the same id
            // returns straight away unless ltrt runs in between.
            if (latch.WaitOne(timeout))
            {
                bgu raised;
                // ProcessEvents stores the event before calling Set, so this lookup should find
                // it; the error branch covers a missing entry anyway.
                if (raisedEvents.TryGetValue(eventId, out raised))
                {
                    return raised;
                }
                iet.Error($"Matched event raised but not matching event in queue for {eventId:X4}");
            }
            else
            {
                iet.Error($"Timeout waiting for event: {eventId:X4}");
            }
            // Null on timeout or when no stored event exists; callers must check for it.
            return null;
        }

        /// <summary>
        /// Reports the disconnect to ift with tltllr.norvolio.t.
        /// </summary>
        private void lttt()
        {
            iet.Info("Handling camera disconnect");
            // The null-conditional call means nothing happens if no handler is attached.
            ift?.Invoke(tltllr.norvolio.t);
        }

        // Retrieves pending events from the camera
        private List<bgu> PollEvents(out uint responseCode)
        {
            // Sends request code 0x90c7 with no parameters and decodes the reply into a list.
            List<bgu> events;
            byte[] data;
            uint result = l(0x90c7, null, out data, out responseCode, 0);
            // A nonzero result from l is turned into an exception, which ltll counts toward its
            // failure streak.
            if (result != 0)
            {
                throw new Exception("GetEvent request returned HRESULT=" + result.ToString("X"));
            }
            // A reply equal to rllllrl.llllt carries data to decode; a reply equal to
            // rllllrl.lllrl means an empty batch. Any other reply throws.
            if (responseCode == rllllrl.llllt)
            {
                rlllllr reader = new rlllllr(data);
                // The first 16-bit value of the reply gives how many records follow.
                uint count = reader.ReadUInt16();
                events = new List<bgu>();
                for (int index = 0; index < count; index++)
                {
                    // Each record is a 16-bit read into l followed by a 32-bit read into r, so
                    // each record is 6 bytes. For example, a count of 2 means 12 more bytes are
                    // read.
                    bgu evt = new bgu { l = reader.ReadUInt16(), r = reader.ReadUInt32() };
                    events.Add(evt);
                }
            }
            else if (responseCode == rllllrl.lllrl)
            {
                // Empty list rather than null, so ProcessEvents simply does nothing for this
                // batch.
                events = new List<bgu>();
            }
            else
            {
                // Any other reply code throws and also adds to the ltll failure streak.
                throw new Exception("GetEvent response code=" + responseCode.ToString("X"));
            }
            return events;
        }

        #endregion

        #region Nikon Device Property Accessors
        /// <summary>
        /// Reads property 0xd0e1 as a byte; a missing property throws rllllrr. 0xd0e1 is also the
        /// property whose change event starts RaiseLensChanged.
        /// </summary>
        protected byte hh_
        {
            get
            {
                // trttl returns null when the property is unavailable, and that is turned into
                // rllllrr instead of being returned.
                rlllltr property = trttl(0xd0e1);
                if (property == null) throw new rllllrr();
                return property.r<byte>();
            }
        }

        /// <summary>
        /// Reads property 0xd0e2 and widens it to ulong. Any failure returns null rather than
        /// throwing.
        /// </summary>
        private ulong? rtlr
        {
            get
            {
                rlllltr property;
                try
                {
                    property = trttl(0xd0e2);
                    if (property == null) throw new rllllrr();
                    ulong? lensType;
                    // The width of property.lt decides the decoding: a 1-byte value is widened, an
                    // 8-byte value is read whole, and any other length gives null with a warning.
                    switch (property.lt.Length)
                    {
                        case 1:
                            {
                                lensType = (ulong)property.r<byte>();
                                break;
                            }
                        case 8:
                            {
                                lensType = property.r<ulong>();
                                break;
                            }
                        default:
                            iet.Warning("Unrecognised lens type length");
                            return null;
                    }
                    return lensType;
                }
                catch (Exception e)
                {
                    // The catch also covers the rllllrr thrown above for a missing property, so
                    // callers see null in that case too.
                    iet.Error($"Exception trying to get lens type: {e.Message}");
                }
                return null;
            }
        }

        /// <summary>
        /// Builds a text suffix from single bits, always in the same order. For example, 0x8A has
        /// bits 0x80, 0x08 and 0x02 set and gives " E DX G"; zero gives an empty string.
        /// </summary>
        private string LensTypeSuffix(ulong lensType)
        {
            StringBuilder text = new StringBuilder();
            if ((lensType & 0x100) != 0) text.Append(" STM");
            if ((lensType & 0x80) != 0) text.Append(" E");
            if ((lensType & 0x08) != 0) text.Append(" DX");
            if ((lensType & 0x04) != 0) text.Append(" VR");
            if ((lensType & 0x02) != 0) text.Append(" G");
            if ((lensType & 0x01) != 0) text.Append(" D");
            return text.ToString();
        }

        /// <summary>
        /// Reads property 0xd0e0. Its value is read as a byte when property.t is 0x0002 and as a
        /// ushort when it is 0x0004; any other data type throws.
        /// </summary>
        protected ushort rtlt
        {
            get
            {
                rlllltr property = trttl(0xd0e0);
                if (property == null) throw new rllllrr();
                switch (property.t)
                {
                    case 0x0002:
                        return property.r<byte>();
                    case 0x0004:
                        return property.r<ushort>();
                    default:
                        throw new Exception("Invalid data type for property " + 0xd0e0);
                }
            }
        }

        /// <summary>
        /// These four read a raw integer property and divide by 100, so a raw value of 1800 becomes
        /// 18.0.
        /// </summary>
        protected double rtrl => trttl(0xd0e3).r<UInt32>() / 100.0;
        public double rtrr => trttl(0xd0e4).r<UInt32>() / 100.0;
        protected double rtrt => trttl(0xd0e5).r<ushort>() / 100.0;
        protected double rttl => trttl(0xd0e6).r<ushort>() / 100.0;
        #endregion
        #region Helpers

        /// <summary>Sets the LV auto-focus position. Coordinate system is the unscaled LV frame ("Does not locate the focus point to the center of the Live View image when 1:1 display is engaged") with 0:0 at the top-left.  Must be in bounds i.e. not near
        /// the edges.</summary>
        /// <param name="x">The X coordinate</param>
        /// <param name="y">The Y coordinate</param>
        /// <returns>true if the command thinks it was a success</returns>
        protected bool rllt(UInt32 x, UInt32 y)
        {
            // Both checks throw NotSupportedException. An unsupported request code and a call
            // outside live view are errors; not being ready within 2000 ms only logs a warning.
            if (!base.rrt(0x9205)) throw new NotSupportedException("Operation is not supported (ChangeAfArea)");
            if (!rtltl()) throw new NotSupportedException("AF position can only be set during Live View");
            if (!rrr(2000)) iet.Warning("Camera not in Ready state");
            iet.Info($"Setting Live View AF Position to {x},{y}");
            // x goes first and y second, as the two request parameters.
            UInt32[] parameters = { x, y };
            UInt32 responseCode;
            t(0x9205, parameters, out responseCode);
            iet.Trace($"responseCode={responseCode:X4}");
            // On success, up to 10 live-view frames are requested, each with a 1000 ms timeout and
            // a 100 ms pause after a miss. The first frame that arrives only has its rectangle
            // logged.
            if (responseCode == rllllrl.llllt)
            {
                for (int attempt = 0; attempt < 10; attempt++)
                {
                    var frame = rrllr(1000);
                    if (frame != null)
                    {
                        iet.Info($"AF Frame Rectangle: {frame.Data?.ViewRect}, set to {x},{y}");
                        break;
                    }
                    iet.Info("Waiting for EVF frame to confirm AF position...");
                    Task.Delay(100).Wait();
                }

                // Returns true once the reply code is success, whether or not a confirming frame
                // arrived, so this method either returns true or throws.
                return true;
            }

            // Reply 0xa00b gets its own message; every other failing code throws a general
            // exception after a critical log.
            if (responseCode == 0xa00b)
            {
                iet.Error("Cannot set AF position outside of Live View");
                throw new Exception("Cannot set AF position outside of Live View");
            }
            iet.Critical("Failed to set AF position - response code = " + responseCode.ToString("X"));
            throw new Exception("Failed to set AF position");

        }

        /// <summary>
        /// Moves the AF point to the middle of the full live-view size and checks later frames to
        /// confirm it. The result is tltllr.rt.l on success and tltllr.rt.r on failure.
        /// </summary>
        protected tltllr.rt rlrl()
        {
            bool failed = false;
            // The centre is worked out from this first frame, so without a frame carrying EVFSize
            // nothing is moved and the method fails.
            var frame = rrllr(1000);
            if (frame?.Data?.EVFSize is {} fullSize)
            {

                // Halves each dimension with integer division; for example, a full size with gbp
                // 640 and r 425 gives centre (320, 212).
                UInt32 centreX = (UInt32)(fullSize.gbp / 2), centreY = (UInt32)(fullSize.r / 2);
                iet.Info($"Setting AF position to centre at ({centreX},{centreY})");
                // Exceptions from rllt, such as a call outside live view, are not caught here and
                // reach the caller.
                rllt(centreX, centreY);
                rlrrlt centre = new rlrrlt((int)centreX, (int)centreY);
                bool confirmed = false;
                // Up to 10 frames are checked with no extra delay between them apart from each
                // 1000 ms fetch timeout; the loop stops at the first rectangle for which
                // lt(centre) is true.
                for (int attempt = 0; attempt < 10; attempt++)
                {
                    frame = rrllr(1000);
                    rlrrrr? afRect = frame?.Data?.ViewRect;
                    // A ViewRect whose gbe and gbf are both zero is treated as absent and
                    // FocusRect is used in its place.
                    if (afRect is {gbe:0, gbf: 0}) afRect = frame?.Data?.FocusRect;
                    if (afRect.HasValue)
                    {
                        if (afRect.Value.lt(centre))
                        {
                            iet.Info("AF position confirmed centre");
                            confirmed = true;
                            break;
                        }
                        else iet.Warning($"AF rect not in centre. afrect={afRect.Value}, centre={centre}");
                    }
                    else
                    {
                        iet.Warning("No AF Rect available");
                    }
                }

                // Failing to confirm is reported as failure even though the move request itself
                // succeeded.
                if (!confirmed)
                {
                    iet.Error($"AF position set to centre ({centre}) but cannot be confirmed");
                    failed = true;
                }
            }
            else
            {
                failed = true;
                iet.Error("Full image size not present in LV frame - cannot determine centre.");
            }
            // Both failure paths, a missing size and an unconfirmed position, give the same rt.r
            // value.
            return failed ? tltllr.rt.r : tltllr.rt.l;

        }
        #endregion
        #region Deserialise functions
        // Deconstructor for Live View Info structure - extracts a structure from a stream of bytes and increments
        // the stream reader accordingly
        protected ushort rlrr(byte[] data, ref int offset)
        {
            // Reads two bytes with the most significant first and advances offset by 2. For
            // example, bytes 0x01 0x02 give 258. C# evaluates operands left to right, so the two
            // offset++ steps read the bytes in order. An index past the array end throws
            // IndexOutOfRangeException.
            return (ushort)((data[offset++] << 8) + data[offset++]);
        }

        protected uint rlrt(byte[] data, ref int offset)
        {
            // Four bytes, most significant first, with offset advanced by 4. For example, 00 01 00
            // 00 gives 0x00010000.
            return (uint)((data[offset++] << 24) + (data[offset++] << 16) + (data[offset++] << 8) + data[offset++]);
        }

        protected byte rltl_(byte[] data, ref int offset)
        {
            // Single byte; offset advances by 1.
            return data[offset++];
        }

        protected rlrrtr rltr_(byte[] data, ref int offset)
        {         
            // Two big-endian ushorts in argument order; C# evaluates arguments left to right, so
            // the first ushort read is the first constructor argument. Consumes 4 bytes.
            return new rlrrtr(rlrr(data, ref offset), rlrr(data, ref offset));
        }

        protected rlrrlt rltt_(byte[] data, ref int offset)
        {         
            // Same 4-byte layout as rltr_, but built as an rlrrlt.
            return new rlrrlt(rlrr(data, ref offset), rlrr(data, ref offset));
        }

        // This version parses older live view packet (cameras with mirror mechanism)
        protected void rrll(byte[] data, ref int offset, ref tltllr.EvfData info)
        {
            // Fills the caller's info in place and advances the caller's offset. A null buffer or
            // one under 20 bytes is logged and skipped, leaving both unchanged.
            if (data == null)
            {
                iet.Warning("Supplied data is null - ignoring.");
                return;
            }
            if (data.Length < 20)
            {
                iet.Warning("Supplied data is null - ignoring.");
                return;
            }
            // Fields are read strictly in buffer order, so every discarded read is still needed to
            // move offset past its field. Removing one would shift every later field.
            rltr_(data, ref offset); // Native LiveView Result
            rlrrtr fullSize = rltr_(data, ref offset); // LV Image Full Size
            rlrrtr scaledSize = rltr_(data, ref offset); // LV Image Scaled Size
            rlrrlt outputOrigin = rltt_(data, ref offset); // LV Output Origin
            rlrrtr afSize = rltr_(data, ref offset); // AF Rectangle Scaled
            rlrrlt afOrigin = rltt_(data, ref offset); // AF Rectangle Origin
            rlrt(data, ref offset); // Histogram Offset
            rltl_(data, ref offset);
            rltl_(data, ref offset);
            // AF is/not in progress
            byte afInProgress = rltl_(data, ref offset);
            rltl_(data, ref offset); // Contrast AF Result
            rlrt(data, ref offset); // AF Area Size
            rlrr(data, ref offset); // Image Width
            rlrr(data, ref offset); // Image Height
            rltl_(data, ref offset); // Recording Frame
            rltl_(data, ref offset); // Histogram Status
            // A zero in the byte commented as AF progress signals iex; a nonzero value leaves iex
            // as it was.
            if (afInProgress == 0) iex.Set();
            info.EVFSize = fullSize;
            // Each position is the origin minus half the matching size. For example, origin (320,
            // 240) with scaled size (100, 80) gives (270, 200).
            info.ZoomPosition = new rlrrlt(outputOrigin.gay - scaledSize.gbp / 2, outputOrigin.gaz - scaledSize.r / 2);
            info.FocusRect = new rlrrrr(info.ZoomPosition.Value, scaledSize);
            // The view rectangle uses the AF origin and size read earlier, shifted back by half
            // that size in the same way.
            info.ViewPosition = new rlrrlt(afOrigin.gay - afSize.gbp / 2, afOrigin.gaz - afSize.r / 2);
            info.ViewRect = new rlrrrr(info.ViewPosition.Value, afSize);
            // Not guaranteed to get zoom frame - mrx3 doesn't have it, gives no scaling!
            if ((float)fullSize.gbp / scaledSize.gbp < 2.5f)
            {
                // Fit is chosen when the full width is under 2.5 times the scaled width. For
                // example, 1024 / 640 = 1.6 gives Fit, while 6000 / 640 gives Zoom10x. A scaled
                // width of zero gives infinity or NaN, and both compare false, so the result is
                // Zoom10x.
                info.Zoom = tltllr.EVFZoomValue.Fit;
            }
            else
            {
                info.Zoom = tltllr.EVFZoomValue.Zoom10x;
            }
            // igm is replaced with a new EvfData built from the parsed info; later code reads this
            // stored value.
            igm = new tltllr.EvfData(info); // Stash this value till later
        }

        /// <summary>
        /// Chooses a parser for one live-view buffer and returns the size value it reports. The
        /// modern flag selects between ttltl and the versioned parsers.
        /// </summary>
        private int rrlr(byte[] data, bool modern, out tltllr.EvfData info)
        {
            info = null;
            int offset;
            int size = 0;

            // The non-modern path takes its EvfData from ttltl and its size from the iev field
            // rather than from the buffer.
            if (!modern)
            {
                info = ttltl(data);
                size = iev;
            }
            else  // "Modern" EVF frames - V2 and above
            {
                // The version is read through a separate offset so that offset stays 0. Each
                // versioned parser starts at the buffer start and skips the 4-byte version itself.
                offset = 0;
                int versionOffset = offset;
                uint version = rlrt(data, ref versionOffset);
                bool known = true;
                // 0x00010000 uses the V1 layout, 0x00020000 uses V2 without the trailing byte, and
                // 0x00020001 and 0x00020002 use V2 with it.
                switch (version)
                {
                    case 0x00010000:
                        size = ParseLiveViewFrameV1(data, offset, out info);
                        break;
                    case 0x00020000:
                        size = ParseLiveViewFrameV2(0, data, offset, out info);
                        break;
                    case 0x00020001:
                        size = ParseLiveViewFrameV2(1, data, offset, out info);
                        break;
                    case 0x00020002:
                        size = ParseLiveViewFrameV2(1, data, offset, out info);
                        break;
                    default:
                        iet.Critical($"Unknown live view frame version: {version:X8}");
                        known = false;
                        break;
                }
                if (!known)
                {
                    // An unlisted version whose upper 16 bits are 2 is still parsed as V2 with the
                    // trailing byte; for example, 0x00020005 is. Anything else throws, and in both
                    // cases the critical log above has already been written.
                    if ((ushort)(version >> 16) == 2)
                    {
                        size = ParseLiveViewFrameV2(1, data, offset, out info);
                    }
                    else throw new Exception("Unknown Live View frame data");
                }
            }
            // Set on every path that gets this far, including the non-modern one; an exception
            // from a parser leaves igm unchanged.
            igm = new tltllr.EvfData(info);
            return size;
        }

        /// <summary>
        /// Parses the version-1 layout starting at start. The returned count is the size field from
        /// the header, not the number of bytes read, which is 413 here.
        /// </summary>
        private int ParseLiveViewFrameV1(byte[] data, int start, out tltllr.EvfData info)
        {
            int offset = start;
            // Skips the version word that rrlr has already read.
            offset += 4;
            uint size = rlrt(data, ref offset); // Size
            rlrt(data, ref offset); // Result - not bothering
            rlrrtr fullSize = rltr_(data, ref offset); // LV Full size - not always present
            rlrrtr scaledSize = rltr_(data, ref offset); // Scaled render size
            rlrrlt outputOrigin = rltt_(data, ref offset); // LV Output Origin
            rltr_(data, ref offset); // LV Scaled render region
            rltl_(data, ref offset); // MetadataInfo// - no idea what they're for
            offset += 7; // Rendering rectangle
            rltl_(data, ref offset); // AF in progress
            byte afState =  rltl_(data, ref offset); // AF mode
            rltl_(data, ref offset); // AFStatusViewData
            rltl_(data, ref offset); // Display Sensor Output
            rltl_(data, ref offset); // hcYUV888
            rltl_(data, ref offset); // lcYUV888
            rltl_(data, ref offset); // Metadata flags
            // One unread byte comes before the AF table; at this point offset is start + 44.
            offset++; // Start AF rectangle info area
            // The table has 42 entries of one size and one origin each, 8 bytes per entry, so it
            // spans 336 bytes. Only entry 0 is used below.
            rlrrtr[] afSizes = new rlrrtr[42];
            rlrrlt[] afOrigins = new rlrrlt[42];
            for (int array_index = 0; array_index < 42; array_index++)
            {
                afSizes[array_index] = rltr_(data, ref offset);
                afOrigins[array_index] = rltt_(data, ref offset);
            }
            rlrt(data, ref offset); // select function
            rltl_(data, ref offset); rltl_(data, ref offset); rltl_(data, ref offset); rltl_(data, ref offset); rltl_(data, ref offset); rltl_(data, ref offset); // Touch AF1-6
            offset += 1; // No idea what they're for
            rltl_(data, ref offset); // Standard Contrast AF Mode
            rltl_(data, ref offset); // Standard Contrast AF Status
            rltl_(data, ref offset); // Standard Contrast AF Position
            rltl_(data, ref offset); // Same for lv_af[2]
            rltl_(data, ref offset);
            rlrr(data, ref offset); // Sensor Crop x
            rltl_(data, ref offset);
            rltl_(data, ref offset);
            rlrt(data, ref offset); // Metadata width
            rlrt(data, ref offset); // Metadata Height
            rlrt(data, ref offset); // Metadata User Buffer Size
            rltl_(data, ref offset); // Metadata data byte - not used
            // info is created only after every field has been read. A buffer shorter than the
            // layout throws during the reads, and info is never set.
            info = new tltllr.EvfData();
            // The byte stored as afState signals iex when zero, as in rrll.
            if (afState == 0) iex.Set();
            info.EVFSize = fullSize;
            info.ZoomPosition = new rlrrlt(outputOrigin.gay - scaledSize.gbp / 2, outputOrigin.gaz - scaledSize.r / 2);
            info.FocusRect = new rlrrrr(info.ZoomPosition.Value, scaledSize);
            // Only the first AF table entry gives ViewPosition and ViewRect; for example, origin
            // (500, 300) with size (60, 40) gives position (470, 280).
            info.ViewPosition = new rlrrlt(afOrigins[0].gay - afSizes[0].gbp / 2, afOrigins[0].gaz - afSizes[0].r / 2);
            info.ViewRect = new rlrrrr(info.ViewPosition.Value, afSizes[0]);
            // Not guaranteed to get zoom frame - mrx3 doesn't have it, gives no scaling!
            if ((float)fullSize.gbp / scaledSize.gbp < 2.5f)
            {
                info.Zoom = tltllr.EVFZoomValue.Fit;
            }
            else
            {
                info.Zoom = tltllr.EVFZoomValue.Zoom10x;
            }
            // Focus is taken from rrttl rather than from the buffer.
            info.Focus = rrttl();
            // The header size is passed back unchecked; a value over int.MaxValue would wrap
            // negative in this cast.
            return (int)size;
        }
        // Even "newer" cameras don't have a zoom rectangle - this function is used for those
        private int ParseLiveViewFrameV2(int variant, byte[] data, int start, out tltllr.EvfData info)
        {
            // Same header as V1, but with a 96-entry AF table and a different tail. It reads 849
            // bytes from start, or 850 when variant is 1 or more.
            int offset = start;
            offset += 4;
            uint size = rlrt(data, ref offset); // Size
            rlrt(data, ref offset); // Result - not bothering
            rlrrtr fullSize = rltr_(data, ref offset); // LV Full size - not always present
            rlrrtr scaledSize = rltr_(data, ref offset); // Scaled render size
            rlrrlt outputOrigin = rltt_(data, ref offset); // LV Output Origin
            rltr_(data, ref offset); // LV Scaled render region
            rltl_(data, ref offset); // MetadataInfo// - no idea what they're for
            offset += 7; // Rendering rectangle
            rltl_(data, ref offset); // AF in progress
            byte afState = rltl_(data, ref offset); // AF mode
            rltl_(data, ref offset); // AFStatusViewData
            rltl_(data, ref offset); // Display Sensor Output
            rltl_(data, ref offset); // hcYUV888
            rltl_(data, ref offset); // lcYUV888
            rltl_(data, ref offset); // Metadata flags
            // The table starts at start + 44 and spans 96 × 8 = 768 bytes.
            offset++; // Start AF rectangle area - 96 entries
            rlrrtr[] afSizes = new rlrrtr[96];
            rlrrlt[] afOrigins = new rlrrlt[96];
            for (int array_index = 0; array_index < 96; array_index++)
            {
                afSizes[array_index] = rltr_(data, ref offset);
                afOrigins[array_index] = rltt_(data, ref offset);
            }
            rlrt(data, ref offset); // select function
            rlrt(data, ref offset); // lv_af_v3_roi
            rltl_(data, ref offset); // indi point
            rltl_(data, ref offset); // indi point
            rltl_(data, ref offset); // af point
            rltl_(data, ref offset); // af point
            rltl_(data, ref offset); // Standard Contrast AF Mode
            rltl_(data, ref offset); // not sure? used for crop
            offset += 1; // No idea what they're for
            rltl_(data, ref offset); // Standard Contrast AF Mode
            rltl_(data, ref offset); // Standard Contrast AF Status
            rltl_(data, ref offset); // Standard Contrast AF Position
            rltl_(data, ref offset); // Same for lv_af[2]
            rltl_(data, ref offset);
            rlrr(data, ref offset); // Sensor Crop x
            rltl_(data, ref offset);
            rltl_(data, ref offset);
            rlrt(data, ref offset); // Metadata width
            rlrt(data, ref offset); // Metadata Height
            rlrt(data, ref offset); // Metadata User Buffer Size
            rltl_(data, ref offset); // Metadata data byte - not used
            // Only variants 1 and up read this extra trailing byte; variant 0 stops one byte
            // earlier.
            if (variant >= 1) rltl_(data, ref offset); // Padding - possibly metadata "type" - values witnessed are 0,1 and 2
            // From here the results are built exactly as in ParseLiveViewFrameV1, using AF table
            // entry 0.
            info = new tltllr.EvfData();
            if (afState == 0) iex.Set();
            info.EVFSize = fullSize;
            info.ZoomPosition = new rlrrlt(outputOrigin.gay - scaledSize.gbp / 2, outputOrigin.gaz - scaledSize.r / 2);
            info.FocusRect = new rlrrrr(info.ZoomPosition.Value, scaledSize);
            info.ViewPosition = new rlrrlt(afOrigins[0].gay - afSizes[0].gbp / 2, afOrigins[0].gaz - afSizes[0].r / 2);
            info.ViewRect = new rlrrrr(info.ViewPosition.Value, afSizes[0]);
            // Not guaranteed to get zoom frame - mrx3 doesn't have it, gives no scaling!
            if ((float)fullSize.gbp / scaledSize.gbp < 2.5f)
            {
                info.Zoom = tltllr.EVFZoomValue.Fit;
            }
            else
            {
                info.Zoom = tltllr.EVFZoomValue.Zoom10x;
            }
            info.Focus = rrttl();
            // Returns the header size field, not the 849 or 850 bytes actually read.
            return (int)size;
        }

        #endregion

        #region Event change monitoring class
        /// <summary>
        /// Returns this same object as its tltlrt view.
        /// </summary>
        public tltlrt tllr => this;

        /// <summary>
        /// Forwards progress to ifv with false as the third argument; nothing happens if no handler
        /// is attached.
        /// </summary>
        private void rrrr_(int progress, int total)
        {
            ifv?.Invoke(progress, total, false);
        }

        public IEnumerable<SettingEntity> lltrt
        {
            get
            {
                // Work out how many setting items we should be getting
                Dictionary<uint, rlllltr> properties = base.lr(rllllrl.bqx.l, null, rrrr_);
                // Each property returned by base.lr becomes one SettingEntity. base.lr also
                // reports its own progress through rrrr_.
                List<SettingEntity> settings = new List<SettingEntity>();
                foreach (var entry in properties)
                {
                    SettingEntity setting = new SettingEntity()
                    {
                        USID = ttrtll.t(entry.Value.l),
                        Data = entry.Value.rtt()
                    };
                    settings.Add(setting);
                }
                // Add picture control if it's supported
                try
                {
                    // Prefers request code 0x940d and falls back to 0x90cc. If neither is
                    // supported, only the property settings are returned.
                    ushort opcode;
                    if (base.rrt(0x940d)) opcode = 0x940d;
                    else if (base.rrt(0x90cc)) opcode = 0x90cc;
                    else return settings;
                    // Looks for the property with code 0xd200; FirstOrDefault on an empty match
                    // gives a default pair whose Value is null.
                    var descriptor = properties.Where(p => p.Value.l == 0xd200).FirstOrDefault().Value;
                    // Camera supports the mode
                    if (descriptor != null)
                    {
                        var items = descriptor.tl();
                        if (items != null)
                        {
                            // ids is a lazy projection, so each call to Count() enumerates the
                            // items again.
                            var ids = items.Select(item => (uint)item);
                            UInt32[] parameters = new UInt32[3];
                            // Each id is requested twice for each of two modes, so the total is 4
                            // per id. For example, 3 ids give a total of 12. A failed first
                            // request skips the second, so progress can end short of the total.
                            var total = 4 * ids.Count();
                            var progress = 0;
                            rrrr_(progress, total);
                            iet.Info($"Getting {ids.Count()} picture control items");
                            foreach (UInt32 id in ids)
                            {
                                parameters[0] = id;
                                // Mode 0 and mode 1 are requested in turn; mode 1 is later given
                                // mode 1 in its USID.
                                for (UInt32 mode = 0; mode < 2; mode++)
                                {
                                    parameters[2] = mode;
                                    bgw pictureControl = new bgw();
                                    uint responseCode;
                                    // The same parameters array is reused, so [1] must be set back
                                    // to 0 before each first request of the pair.
                                    parameters[1] = 0; // Default data
                                    l(opcode, parameters, out pictureControl.llltl, out responseCode);
                                    // Post-increment reports the count from before the request, so
                                    // the values passed run 0, 1, 2 and so on.
                                    rrrr_(progress++, total);
                                    if (responseCode != rllllrl.llllt)
                                    {
                                        // Error 0x2006 on mode 1 only warns, and that mode is
                                        // skipped for the id.
                                        if (responseCode == 0x2006 && mode == 1)
                                            iet.Warning("Movie picture control item not available - ignoring");
                                        else
                                        {
                                            iet.Error(
                                                $"Error getting current picture control data {id}, {(parameters[1] != 0 ? "Default Value" : "Current Value")}, {(parameters[2] != 0 ? "Movie" : "Photo")} response is {rll((ushort)responseCode)}");
                                        }
                                    }
                                    else
                                    {
                                        // The second request runs only after the first succeeds
                                        // and fills llltr.
                                        parameters[1] = 1;
                                        l(opcode, parameters, out pictureControl.llltr, out responseCode);
                                        rrrr_(progress++, total);
                                        if (responseCode == rllllrl.llllt)
                                        {
                                            // Add this to the list
                                            SettingEntity entity = new SettingEntity()
                                            {
                                                USID = ttrtll.ll(id, (ttrtll.bcm)(mode == 0 ? 0 : 1)),
                                                Data = pictureControl.rtt()
                                            };
                                            // Only added when both requests succeeded, so each
                                            // added entity holds both data blocks.
                                            settings.Add(entity);
                                            iet.Success($"Got picture control data, USID={entity.USID}");
                                        }
                                    }
                                }
                            }
                            // Sending 0, 0 clears the progress display. An exception thrown before
                            // this point skips it.
                            rrrr_(0, 0); // clears progress indicators
                        }
                    }
                    else
                    {
                        iet.Warning("Get picture control is supported, but there's no active pic ctrl description available");
                    }
                }
                catch (Exception e)
                {
                    // A failure during the picture-control requests is logged without rethrowing,
                    // and the settings gathered so far are still returned.
                    iet.Error($"Exception thrown getting Picture Control data: {e.Message}");
                }
                return settings;
            }
        }

        /// <summary>
        /// The kind returned by ttrtll.l for the USID chooses the reader. An unknown kind is logged
        /// and returns null.
        /// </summary>
        public SettingEntity tlllt(string usid)
        {
            switch (ttrtll.l(usid))
            {
                case ttrtll.bcl.r:
                    return ReadPropertySetting(usid);
                case ttrtll.bcl.t:
                    return ReadPictureControlSetting(usid);
                    
                default:
                    iet.Error($"Unknown USID type");
                    return null;
            }

        }

        private SettingEntity ReadPictureControlSetting(string usid)
        {
            uint itemId;
            ttrtll.bcm mode;
            // A USID that cannot be split into item id and mode is logged and gives null.
            if (!ttrtll.lr(usid, out itemId, out mode))
            {
                iet.Error("Failed to get information from USID");
                return null;
            }

            ushort opcode;
            // Same preference order as in lltrt. If neither code is supported, default is
            // returned.
            if (base.rrt(0x940d)) opcode = 0x940d;
            else if (base.rrt(0x90cc)) opcode = 0x90cc;
            else return default;

            // Get Picture Control data
            bgw pictureControl = new bgw();
            // Makes two requests, the first into llltl and the second into llltr, and fails as a
            // whole if either one fails.
            for (UInt32 valueType = 0; valueType <= 1; valueType++)
            {
                // A new parameters array is made on each pass, so nothing carries over between the
                // two requests.
                UInt32[] parameters = new UInt32[3];
                parameters[0] = itemId;
                parameters[1] = valueType;
                // bcm.l maps to 0 and bcm.r to 1. Any other mode value leaves the third parameter
                // at its default of 0.
                switch (mode)
                {
                    case ttrtll.bcm.l:
                        parameters[2] = 0;
                        break;
                    case ttrtll.bcm.r:
                        parameters[2] = 1;
                        break;
                }

                UInt32 responseCode;
                if (parameters[1] == 0)
                {
                    l(opcode, parameters, out pictureControl.llltl, out responseCode);
                }
                else
                {
                    l(opcode, parameters, out pictureControl.llltr, out responseCode);
                }

                if (responseCode != rllllrl.llllt)
                {
                    // Error 0x2006 on the mode-1 request is logged only as a warning, but it still
                    // returns null here, unlike in lltrt.
                    if (responseCode == 0x2006 && parameters[2] == 1)
                        iet.Warning("Movie picture control item not available - ignoring");
                    else
                    {
                        iet.Error(
                            $"Error getting current picture control data {itemId}, {(parameters[1] != 0 ? "Default Value" : "Current Value")}, {(parameters[2] != 0 ? "Movie" : "Photo")} response is {rll((ushort)responseCode)}");
                    }

                    // Exits on the first failure without trying the other request.
                    return null;
                }
            }
            // The USID is rebuilt from the parsed item id, and its mode is reduced to 0 or 1.
            SettingEntity entity = new SettingEntity()
            {
                USID = ttrtll.ll(itemId, (ttrtll.bcm)(mode == 0 ? 0 : 1)),
                Data = pictureControl.rtt()
            };
            iet.Success($"Got picture control data, USID={entity.USID}");
            return entity;
        }

        private SettingEntity ReadPropertySetting(string usid)
        {
            // The property is read fresh with trttl, and the USID is rebuilt from the returned
            // property, not taken from the argument.
            uint propertyCode = ttrtll.ParsePropertyCode(usid);
            rlllltr property = trttl(propertyCode);
            if (property != null)
            {
                return new SettingEntity()
                {
                    USID = ttrtll.t(property.l),
                    Data = property.rtt()
                };
            }
            // Null when trttl finds no property for the code parsed from the USID.
            iet.Error("Failed to get device property on change");
            return null;

        }

        // Activates the "onchanged" event control
        private void RaiseSettingChanged(string usid)
        {
            // settingChanged is the backing delegate of the llrll event. Handlers run on the event thread,
            // apart from changes raised from RaiseLensChanged.
            settingChanged?.Invoke(usid);
        }
        #endregion
        #region PlayingEventRaisers

        /// <summary>
        /// Subscribing and unsubscribing go straight to the settingChanged delegate; there is no
        /// other storage for handlers.
        /// </summary>
        public event Action<string> llrll
        {
            add { settingChanged += value; }
            remove { settingChanged -= value; }
        }
        #endregion
    }
}
