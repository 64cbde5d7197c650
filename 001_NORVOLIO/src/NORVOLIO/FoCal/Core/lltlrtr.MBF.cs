/*
 * Implements a camera device layer over PTP-style property and operation calls, as one part of an
 * abstract partial class. It turns shared state objects (iko, ikt) into capability flags, and it
 * reads and sets the camera clock, using the UTC, time-zone and daylight-saving properties when
 * they exist. It also reads the body serial, firmware, lens and battery values, and sends
 * operations with response-code logging. A background loop (lrrl) fetches event blocks through
 * lltl, splits them into records in lltr and hands them to lrrt; lrll, lrlr and lrlt steer that
 * loop through a counter and wait handles. Device-status changes such as a lens change, a
 * disconnect or a new llltr value are raised through the ild delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace NORVOLIO.FoCal.Core.X
{
    internal abstract partial class lltlrtr : ttltrl, tltlrl
    {
        /// <summary>
        /// Stored as a uint property on the camera but exposed as ushort, so the cast keeps only
        /// the low 16 bits of what the camera reports.
        /// </summary>
        public ushort llltt
        {
            get
            {
                return (ushort)this.GetUIntProperty(lltlltt.tl, 0);
            }
            set
            {
                this.SetUIntProperty(lltlltt.tl, value, bju.l, 2500);
            }
        }

        /// <summary>
        /// Returns true as soon as l begins with any entry of ilb, and false when ilb is empty or
        /// nothing matches. StartsWith(string) here uses a culture-sensitive comparison.
        /// </summary>
        protected bool tlt(string l)
        {
            foreach (string prefix in ilb)
            {
                if (l.StartsWith(prefix))
                {
                    return true;
                }
            }

            return false;
        }

        public tltllr.SensorInfo trl()
        {
            return this.ikp;
        }

        public bool rtltt()
        {
            return this.iko.r;
        }

        public double t
        {
            get
            {
                return this.iko.lrlt;
            }
        }

        public double lt
        {
            get
            {
                return this.iko.lrrl;
            }
        }

        /// <summary>
        /// True only when three flags agree: iko.ltll is false (the flag tltl and lltll also
        /// expose), and both ikt.rl and iko.t are true.
        /// </summary>
        public bool rrrlt()
        {
            return !this.iko.ltll && this.ikt.rl && this.iko.t;
        }

        /// <summary>
        /// Any non-zero iko.lrrt counts, whereas lllrl below matches one specific value of that
        /// field.
        /// </summary>
        public bool rrrrr()
        {
            return this.iko.lrrt != 0;
        }

        public bool rttlr()
        {
            return this.iko.lr;
        }

        public bool rrrlr()
        {
            return this.ikt.t;
        }

        public bool rrltt()
        {
            return this.ikt.rr;
        }

        /// <summary>
        /// Same result as tltl, and therefore the negation of lltll.
        /// </summary>
        public bool rrrll()
        {
            return this.tltl;
        }

        public bool lllrl
        {
            get
            {
                return this.iko.lrrt == tltllr.rrl.t;
            }
        }

        public bool rrttt()
        {
            return this.iko.ll;
        }

        /// <summary>
        /// Builds a new lltlrrr from ikl and ikm on each call and returns its byte encoding, so
        /// callers get a fresh array every time.
        /// </summary>
        public byte[] rttll()
        {
            lltlrrr info = new lltlrrr(this.ikl, this.ikm);
            return info.l();
        }

        /// <summary>
        /// Reads custom function 1289, slot 0, and needs exactly one value back: {0} gives true,
        /// {2} gives false, and {0,1} or null give false with a warning. When the function is
        /// absent the method reports true, meaning every AF point is treated as selectable.
        /// </summary>
        public bool rtlll()
        {
            if (this.HasCustomFunction(1289u, 0))
            {
                uint[] data = this.GetCustomFunctionValues(1289u, 0);

                if (data == null)
                {
                    ijz.Warning("WARNING: No data returned");
                    return false;
                }

                if (data.Length != 1)
                {
                    ijz.Warning("WARNING: Unexpected data length of " + data.Length);
                    return false;
                }

                return data[0] == 0u;
            }

            ijz.Warning("WARNING: Cannot determine selectable AF points so returning ALL.");
            return true;
        }

        public void trr()
        {
        }

        /// <summary>
        /// Any exception while reading the property becomes 0, so a failed read looks the same as a
        /// zero value here. trll reads the same property but returns null on failure.
        /// </summary>
        private ushort hp_
        {
            get
            {
                try
                {
                    return (ushort)this.GetUIntProperty(lltlltt.rlllr, 0);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Checks the lens name for " IS", " OS" or " VC" with a leading space, using
        /// case-sensitive Contains. A name containing "x IS" matches, but one that only begins with
        /// "IS" does not; a null or empty name gives false.
        /// </summary>
        public bool trlr
        {
            get
            {
                string name = this.ht_;
                return !string.IsNullOrEmpty(name) && (name.Contains(" IS") || name.Contains(" OS") || name.Contains(" VC"));
            }
        }

        public bool tltl
        {
            get
            {
                return !this.iko.ltll;
            }
        }

        public bool llrtl
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The private setter stores the value and then raises ild with norvolio.l, even when the
        /// value is unchanged. The ?. operator reads the delegate field once, so a handler removed
        /// in between cannot cause a null call.
        /// </summary>
        public bool? llltr
        {
            get
            {
                return this.ilc;
            }
            private set
            {
                this.ilc = value;
                this.ild?.Invoke(tltllr.norvolio.l);
            }
        }

        /// <summary>
        /// The accessors keep subscribers in ild through the compare-exchange helpers below, so
        /// concurrent subscribe and unsubscribe calls do not overwrite each other's changes.
        /// </summary>
        public event Action<tltllr.norvolio> DeviceStatusChanged
        {
            add
            {
                AddHandler(ref this.ild, value);
            }
            remove
            {
                RemoveHandler(ref this.ild, value);
            }
        }

        /// <summary>
        /// Progress subscribers are kept in ile through the same lock-free helpers.
        /// </summary>
        public event tltllr.ProgressHandler rttt
        {
            add
            {
                AddHandler(ref this.ile, value);
            }
            remove
            {
                RemoveHandler(ref this.ile, value);
            }
        }

        /// <summary>
        /// Completion subscribers are kept in ilf; the explicit tltlrl.tlll event below forwards to
        /// this one.
        /// </summary>
        public event tltllr.ProgressCompleteHandler Notified
        {
            add
            {
                AddHandler(ref this.ilf, value);
            }
            remove
            {
                RemoveHandler(ref this.ilf, value);
            }
        }

        /// <summary>
        /// Subscribers are kept in ilg; the explicit tltlrl.llltt event below forwards here, so
        /// both names share one delegate list.
        /// </summary>
        public event Action<bool> StateChanged
        {
            add
            {
                AddHandler(ref this.ilg, value);
            }
            remove
            {
                RemoveHandler(ref this.ilg, value);
            }
        }

        // The camera interface names this event llltt, which here is the colour temperature.
        event Action<bool> tltlrl.llltt
        {
            // Forwarding means a subscriber added through the interface must also be removed
            // through either name, since both change ilg.
            add => StateChanged += value;
            remove => StateChanged -= value;
        }

        /// <summary>
        /// Interface subscribers to rttr land in ild, which also carries lens-change, disconnect
        /// and llltr notifications.
        /// </summary>
        event Action<tltllr.norvolio> tltlrl.rttr
        {
            add => DeviceStatusChanged += value;
            remove => DeviceStatusChanged -= value;
        }

        event tltllr.ProgressCompleteHandler tltlrl.tlll
        {
            add => Notified += value;
            remove => Notified -= value;
        }

        /// <summary>
        /// Optimistic retry loop. The handler is combined with a snapshot, and CompareExchange
        /// installs the result only if the field still holds that snapshot; if another thread
        /// changed it first, the loop retries from the newer value. Delegates are immutable, so the
        /// snapshot cannot change underneath. Combining with a null snapshot yields value alone.
        /// </summary>
        private static void AddHandler<T>(ref T handlers, T value) where T : Delegate
        {
            T current = handlers;
            T previous;

            do
            {
                previous = current;
                T combined = (T)Delegate.Combine(previous, value);
                current = Interlocked.CompareExchange(ref handlers, combined, previous);
            }
            while (!ReferenceEquals(current, previous));
        }

        /// <summary>
        /// Works like AddHandler. Delegate.Remove drops the last matching entry, leaves the list
        /// unchanged when the handler is not present, and yields null once the last handler is
        /// gone.
        /// </summary>
        private static void RemoveHandler<T>(ref T handlers, T value) where T : Delegate
        {
            T current = handlers;
            T previous;

            do
            {
                previous = current;
                T remaining = (T)Delegate.Remove(previous, value);
                current = Interlocked.CompareExchange(ref handlers, remaining, previous);
            }
            while (!ReferenceEquals(current, previous));
        }

        /// <summary>
        /// Returns the shared iko object itself, so a caller sees the same state that every flag
        /// method in this class reads.
        /// </summary>
        public ttllrt llrtr
        {
            get
            {
                return this.iko;
            }
        }

        public bool lltll
        {
            get
            {
                return this.iko.ltll;
            }
        }

        /// <summary>
        /// Acts only when property lrtrl exists and currently reads 0, the mode the log calls
        /// QuickMode. In that case it switches to the first supported value in the preference order
        /// 10, 3, 1, so a description of {1,3} selects the member for 3. The return value is 0 when
        /// a switch was attempted, and null when the property is missing or already non-zero.
        /// </summary>
        private uint? ttl()
        {
            uint? retVal = null;

            if (this.rttr(lltlltt.lrtrl))
            {
                uint result = this.GetUIntProperty(lltlltt.lrtrl, 0);

                if (result == 0)
                {
                    retVal = result;

                    uint[] supportedValues = this.GetUIntDescription(lltlltt.lrtrl);
                    lltllrt.l? toTry = null;

                    if (supportedValues.Contains(10u))
                    {
                        toTry = lltllrt.l.tr;
                    }
                    else if (supportedValues.Contains(3u))
                    {
                        toTry = lltllrt.l.ll;
                    }
                    else if (supportedValues.Contains(1u))
                    {
                        toTry = lltllrt.l.r;
                    }

                    if (toTry.HasValue)
                    {
                        ijz.Info("Switching from QuickMode to " + toTry.Value);
                        this.SetUIntProperty(lltlltt.lrtrl, (uint)toTry.Value, bju.l, 2500);
                    }
                    else
                    {
                        ijz.Critical("Failed to switch away from quick mode!  This is important!");
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Maps a PTP response code to its descriptive name for log messages.
        /// </summary>
        protected string ttr(ushort l)
        {
            return PtpResponseCodeNames.GetDescription(l);
        }

        /// <summary>
        /// Returns a new two-element array on each call, with Internal before Card.
        /// </summary>
        public tltllr.CameraObjectDestination[] lltlt
        {
            get
            {
                return new tltllr.CameraObjectDestination[] { tltllr.CameraObjectDestination.Internal, tltllr.CameraObjectDestination.Card };
            }
        }

        /// <summary>
        /// Sends operation 4100 with no parameters and returns null when the response is not OK.
        /// Each returned uint is decoded through bje.l. The result is true when any entry has a
        /// non-zero ll and a t of 1 or 2; an empty list gives false. Every entry is still logged
        /// after a match is found.
        /// </summary>
        public bool? lltlr
        {
            get
            {
                byte[] data;
                uint responseCode;

                this.l(4100, null, out data, out responseCode, 0);

                if (responseCode != rllllrl.llllt)
                {
                    ijz.Error("Failed to obtain storage IDs, response is " + this.ttr((ushort)responseCode));
                    return null;
                }

                rlllllr reader = new rlllllr(data);
                List<uint> result = reader.ReadDataList<uint>(6);
                bool card = false;

                foreach (uint code in result)
                {
                    bje val = bje.l(code);

                    ijz.Info(val.ToString());

                    if (val.ll != 0)
                    {
                        ijz.Info("Logical present for physical " + val.t);

                        if (val.t == 1 || val.t == 2)
                        {
                            ijz.Info("Logical store present for a card, so setting flag");
                            card = true;
                        }
                    }
                }

                return card;
            }
        }

        /// <summary>
        /// Returns null when ikt.rt is off or the history property is not a List of LensEntry.
        /// Serials of four or more digits are reformatted: the first two digits, a '0', the third
        /// digit, then the rest left-padded with zeros to six places. For example, 12345 becomes
        /// "12"+"0"+"3"+"0000"+"45" = "1203000045". Below 1000, serials under 256 yield a null
        /// value and the rest are kept as plain digits.
        /// </summary>
        public IEnumerable<tltllr.StringPair> rltrl()
        {
            if (!this.ikt.rt)
            {
                return null;
            }

            List<llrtttr.LensEntry> list = this.GetPropertyValueObject(lltlltt.tlrl, 2500) as List<llrtttr.LensEntry>;

            if (list == null)
            {
                ijz.Error("Invalid Lens Exchange History data - ignoring");
                return null;
            }

            List<tltllr.StringPair> retVal = new List<tltllr.StringPair>();

            foreach (llrtttr.LensEntry x in list)
            {
                tltllr.StringPair z = new tltllr.StringPair();
                z.Key = x.Name;

                string s = x.SerialNumber.ToString();

                // A fractional part longer than six digits gets no padding, because the loop
                // starts at zero or below.
                if (s.Length >= 4)
                {
                    string convertMajor = s.Substring(0, 2);
                    string convertMinor = s.Substring(2, 1);
                    string focal = s.Substring(3);

                    StringBuilder sB = new StringBuilder();
                    sB.Append(convertMajor);
                    sB.Append('0');
                    sB.Append(convertMinor);

                    for (int i = 6 - focal.Length; i > 0; i--)
                    {
                        sB.Append('0');
                    }

                    sB.Append(focal);
                    z.Value = sB.ToString();
                }
                else if (x.SerialNumber < 256u)
                {
                    z.Value = null;
                }
                else
                {
                    z.Value = s;
                }

                retVal.Add(z);
            }

            return retVal;
        }

        /// <summary>
        /// Returns whatever the latest call to ttrtl stored in ilh.
        /// </summary>
        public trtrrl lltrl
        {
            get
            {
                return this.ilh;
            }
        }

        /// <summary>
        /// Rebuilds ilh from scratch, and overrides may replace it. The first two entries wrap
        /// helpers given this object, each gated by its custom-function limit predicate. The last
        /// two exist only when iko.rr or iko.rl is set and are otherwise null, so any code reading
        /// them must check for null.
        /// </summary>
        protected virtual void ttrtl()
        {
            this.ilh = new lllrtrr();
            this.ilh.lrlrl = new lllrrrt(new lllrrtt(this), new Func<bool>(this.IsCustomFunction269Limited));
            this.ilh.lrlrr = new lllrrtl(new lllrtlt(this), new Func<bool>(this.IsCustomFunction268Limited));
            this.ilh.lrlrt = new lllrrrr(new lllrrtr(this));
            this.ilh.lrltr = (this.iko.rr) ? new trtttt<uint>(new lllrtll(), "Peripheral Illumination Correction") : null;
            this.ilh.lrltl = (this.iko.rl) ? new trttlr<uint>(new lllrtll(), "Diffraction Correction") : null;
        }

        /// <summary>
        /// now is the camera-local time expressed as whole seconds after the base instant ili. With
        /// the UTC property, the method writes Unix seconds and turns the value the camera echoes
        /// back into the same local-seconds scale, so both paths compare like with like. Without
        /// it, now is written straight to ltl.
        /// </summary>
        private tltllr.ttl ttt(tltllr.CameraDateTime l)
        {
            DateTime cameraTime = l.ToLocalTime();
            uint now, result;

            TimeSpan timeFromEpoch = cameraTime - ili;
            now = (uint)timeFromEpoch.TotalSeconds;

            if (this.rttr(lltlltt.trtr))
            {
                // Use UTC if available
                ijz.Info("UTC Property is present");

                DateTimeOffset offset = new DateTimeOffset(cameraTime.ToUniversalTime());

                uint utcTick = (uint)offset.ToUnixTimeSeconds();
                ijz.Info("UTC Time: " + offset.ToString() + ", UTC Tick: " + utcTick);
                result = this.SetUIntProperty(lltlltt.trtr, utcTick, bju.rl, 0);
                ijz.Info("Camera is reporting UTC tick is now " + result);

                DateTimeOffset dtUTC = DateTimeOffset.FromUnixTimeSeconds(result);
                DateTimeOffset dtLocal = dtUTC.ToLocalTime();

                result = (uint)(dtLocal.LocalDateTime - ili).TotalSeconds;
                ijz.Info("New camera time local tick is " + result + " for time: " + dtLocal.ToString());
            }
            else
            {
                ijz.Info("UTC property is NOT present, setting CameraTime to " + now);
                result = this.SetUIntProperty(lltlltt.ltl, now, bju.rl, 0);
                ijz.Info("Camera is reporting local tick is now " + result);
            }

            // Allows ten seconds of drift. With now = 1000, an echoed 1008 passes, while 1012
            // throws, so callers get an exception rather than a result when the clock did not take
            // the new value.
            if (Math.Abs((long)result - (long)now) > 10) // May not exactly match depending on seconds etc.
            {
                ijz.Error("Time is set but it's not correct - expecting local tick of " + now + " but got " + result);
                throw new Exception("Time has been adjusted but is not as expected.");
            }

            return tltllr.ttl.l;
        }

        /// <summary>
        /// Any non-zero daylight-saving offset is written as 1 and zero as 0. The daylight flag and
        /// time zone are written before ttt sets the clock. Fields left null are not written at
        /// all.
        /// </summary>
        private tltllr.ttl llll(tltllr.CameraDateTime l)
        {
            if (l.DaylightSavingOffsetMinutes.HasValue)
            {
                bool lvalue = l.DaylightSavingOffsetMinutes.Value != 0;
                this.SetUIntProperty(lltlltt.ttll, (uint)(lvalue ? 1 : 0), bju.l, 2500);
            }

            if (l.TimeZoneOffsetMinutes.HasValue)
            {
                this.SetTimeZoneOffset(l.TimeZoneOffsetMinutes.Value);
            }

            return this.ttt(l);
        }

        /// <summary>
        /// Three outcomes: l when the camera-time property is absent, r when it exists without the
        /// daylight property, and ll when both exist.
        /// </summary>
        public tltllr.ttr llrrr
        {
            get
            {
                if (!this.hq_)
                {
                    return tltllr.ttr.l;
                }
                else if (!this.hr_)
                {
                    return tltllr.ttr.r;
                }
                else
                {
                    return tltllr.ttr.ll;
                }
            }
        }

        /// <summary>
        /// Uses the zone-aware path, which also writes the daylight flag and offset, only when the
        /// daylight property is reported.
        /// </summary>
        public tltllr.ttl rtrll(tltllr.CameraDateTime l)
        {
            if (!this.hr_)
            {
                return this.ttt(l);
            }
            else
            {
                return this.llll(l);
            }
        }

        private bool hq_
        {
            get
            {
                return this.rttr(lltlltt.ltl);
            }
        }

        private bool hr_
        {
            get
            {
                return this.rttl(lltlltt.ttll);
            }
        }

        /// <summary>
        /// Returns null when the camera has no time property. If the refresh through tlr fails,
        /// only a warning is logged, and the following reads may return the previous value.
        /// </summary>
        public tltllr.CameraDateTime llrrt
        {
            get
            {
                if (!this.hq_)
                {
                    return null;
                }

                if (!this.tlr(lltlltt.ltl, 1000))
                {
                    ijz.Warning("Failed to update camera time.");
                }

                if (this.hr_)
                {
                    bool dst = this.GetUIntProperty(lltlltt.ttll, 0) != 0;

                    lltllll code = this.GetPropertyValueObject(lltlltt.trtt, 2500) as lltllll;

                    if (code == null)
                    {
                        throw new Exception("Failed to get necessary information for date/time");
                    }

                    // Worked case: a local tick for 12:00 with tz = 60 and dst true gives 12:00
                    // minus 120 minutes, so 10:00 is returned along with tz and dst.
                    int tz = code.GetOffsetMinutes();
                    uint data = this.GetUIntProperty(lltlltt.ltl, 0);

                    ijz.Info("Local=" + data + ", OIM=" + tz + ", ST=" + dst);

                    DateTime dateTime4 = ili + TimeSpan.FromSeconds(data);

                    // Convert to UTC
                    dateTime4 -= TimeSpan.FromMinutes(tz + (dst ? 60 : 0));

                    return new tltllr.CameraDateTime(dateTime4.Year, dateTime4.Month, dateTime4.Day,
                               dateTime4.Hour, dateTime4.Minute, dateTime4.Second, tz, dst);
                }
                else
                {
                    // Without zone support, the stored tick is returned as local time, with no
                    // offsets applied.
                    uint data = this.GetUIntProperty(lltlltt.ltl, 0);

                    ijz.Info("CameraTime=" + data);
                    DateTime dateTime = ili + TimeSpan.FromSeconds(data);

                    return new tltllr.CameraDateTime(dateTime.Year, dateTime.Month, dateTime.Day,
                        dateTime.Hour, dateTime.Minute, dateTime.Second);
                }
            }
        }

        public string tltr
        {
            get
            {
                return base.Model;
            }
        }

        public string tttl
        {
            get
            {
                return base.Model;
            }
        }

        /// <summary>
        /// Null when rttl reports that property rll is not available.
        /// </summary>
        private uint? hs_
        {
            get
            {
                if (this.rttl(lltlltt.rll))
                {
                    return this.GetUIntProperty(lltlltt.rll, 0);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Once ilk is set, because the property is missing or a read threw, this getter stops
        /// asking the camera and returns only the cached ill, or null.
        /// </summary>
        public string tltt
        {
            get
            {
                if (this.ilk)
                {
                    if (string.IsNullOrEmpty(this.ill))
                    {
                        return null;
                    }
                    else
                    {
                        this.ilj = false;
                        return this.ill;
                    }
                }

                // HAL has this in the metadata, so we cache it for subsequent calls
                // e.g. while recording clips, the camera is completely unresponsive.
                try
                {
                    string response = null;

                    if (!this.rttr(lltlltt.lrrlt))
                    {
                        this.ilk = true;

                        return null;
                    }

                    response = this.GetStringProperty(lltlltt.lrrlt, 2500);

                    try
                    {
                        // A negative decimal is taken as a signed 32-bit value and moved into
                        // unsigned range by adding 2^32. For example, "-1" becomes 4294967295. A
                        // parse failure here only logs, and the original text is kept.
                        if (!string.IsNullOrEmpty(response) && response.Trim().StartsWith("-"))
                        {
                            long number = long.Parse(response);
                            if (number < 0)
                            {
                                ijz.WriteText2("EPB::BodyID", "Supplied value is negative: " + number);
                                number = 0x100000000L + number;
                                response = number.ToString();
                                ijz.WriteText2("EPB::BodyID", "Negative serial number adjusted to [" + response + "]");
                            }
                        }
                    }
                    catch (Exception anyEx)
                    {
                        ijz.Warning("Failed to determine if SN is negative: " + anyEx.Message);
                    }

                    ijz.WriteText2("EPB::BodyID", "Camera value is [" + (response ?? "null") + "]");

                    // While ilj is set, the text must parse as an unsigned 64-bit number of at
                    // least 100000. A value such as 99999, a null or non-numeric text returns
                    // null. The first accepted value clears ilj, so later reads skip this check.
                    if (this.ilj)
                    {
                        ulong sn = 0;
                        try
                        {
                            sn = ulong.Parse(response);
                        }
                        catch
                        {
                            ijz.Warning("Failed to parse bodyID: [" + response + "]");
                            return null;
                        }

                        if (sn >= 100000uL)
                        {
                            ijz.WriteText2("PFMI", "Got Body ID and it looks valid, so setting: [" + response + "]");
                            this.ilj = false;
                        }
                        else
                        {
                            ijz.WriteText2("PFMI", "Got Body ID, but it doesn't look valid: [" + response + "]");
                            return null;
                        }
                    }

                    return response;
                }
                catch (Exception anyEx)
                {
                    this.ilk = true;

                    ijz.WriteText2("EPB::BI", "Exception thrown getting data (ID): " + anyEx.Message);
                    return null;
                }
            }
        }

        /// <summary>
        /// Takes the text after the first '-' of DeviceVersion, so "a-b-c" yields "b-c", and a
        /// string without '-' is returned whole. An empty or null version throws.
        /// </summary>
        public string tttr
        {
            get
            {
                if (string.IsNullOrEmpty(base.DeviceVersion))
                {
                    throw new Exception("Unable to obtain firmware version");
                }

                int index = base.DeviceVersion.IndexOf('-');
                string retVal = null;

                if (index != -1)
                {
                    retVal = base.DeviceVersion.Substring(index + 1);
                }
                else
                {
                    retVal = base.DeviceVersion;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Removing a lens clears ilm, so rltlr stops returning the cached lens ID. Both attach and
        /// remove raise ild with norvolio.r.
        /// </summary>
        private void lllr(bool l)
        {
            if (!l)
            {
                ijz.Info("Lens removed - clearing lens ID information");
                this.ilm = null;
            }

            this.ild?.Invoke(tltllr.norvolio.r);
        }

        /// <summary>
        /// Null when the read throws; otherwise true for any non-zero value in the low 16 bits.
        /// </summary>
        public bool? trll
        {
            get
            {
                try
                {
                    return (ushort)this.GetUIntProperty(lltlltt.rlllr, 0) != 0;
                }
                catch (Exception anyEx)
                {
                    ijz.Info("Can't determine if lens is attached (LensID not available): " + anyEx.Message);
                    return null;
                }
            }
        }

        /// <summary>
        /// A cached ilm always wins. Otherwise a lens ID is built from the reported name, but only
        /// when the parsed name has lrl set and all four values hua through hud are present; in
        /// every other case the method returns null.
        /// </summary>
        public trlrtr rltlr()
        {
            if (this.ilm != null)
            {
                ijz.Warning("Returning last shot lens ID - TODO, should compare with camera data.");
                return this.ilm;
            }

            trlrrt retVal = new trlrrt();

            retVal.ZoomIndividualId = new ushort?(this.hp_);

            string str = this.ht_;

            if (!string.IsNullOrEmpty(str))
            {
                trlttl lens = trlttl.rt(str);

                if (lens.lrl && lens.hua.HasValue && lens.hub.HasValue && lens.huc.HasValue && lens.hud.HasValue)
                {
                    // Focal values are stored in half units and apertures in tenths. For example,
                    // 24 becomes 48 and 2.8 becomes 28. Math.Round rounds midpoints to even.
                    retVal.Point0 = (ushort)Math.Round(lens.ltr.Value * 2f);
                    retVal.Point1 = (ushort)Math.Round(lens.ltt.Value * 2f);

                    byte apA = (byte)Math.Round(lens.rll.Value * 10f);
                    byte apB = (byte)Math.Round(lens.rlr.Value * 10f);

                    retVal.ApertureRange = new lttttlr<byte>(apA, apB);

                    ijz.Info("Building ILensID from reported lens name: " + str + ", ILensID=" + retVal.ToString());

                    return retVal;
                }
            }

            ijz.Warning("No shot metadata and no lens name reported - cannot determine lens name");

            return null;
        }

        public string rltlt()
        {
            return this.ht_;
        }

        /// <summary>
        /// Null both when the lens-name property is unsupported and when reading it throws, so
        /// callers cannot tell these cases apart.
        /// </summary>
        private string ht_
        {
            get
            {
                try
                {
                    return this.rttr(lltlltt.lttrt) ? this.GetStringProperty(lltlltt.lttrt, 2500) : null;
                }
                catch (Exception e)
                {
                    ijz.Error("Exception thrown getting data (LN): " + e.Message);
                    return null;
                }
            }
        }

        public uint? tttt
        {
            get
            {
                if (this.rttr(lltlltt.lrltt))
                {
                    return this.GetUIntProperty(lltlltt.lrltt, 0);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// A level from 0 to 100 is copied into Code, and uint.MaxValue becomes Code 100 with Flag
        /// set. Phases follow strict thresholds: 81 gives Phase1, 61 to 80 Phase2, 21 to 60 Phase3
        /// (so 50 lands there), 11 to 20 Phase4, and 10 or less Phase5. With no level, From is
        /// Phase0.
        /// </summary>
        public tltllr.StateChange trlt
        {
            get
            {
                uint? ll = this.hu_;
                tltllr.StateChange retVal = new tltllr.StateChange();

                if (ll.HasValue)
                {
                    if (ll >= 0 && ll <= 100)
                    {
                        retVal.Code = (byte)this.hu_.Value;
                        retVal.Flag = false;
                    }
                    else if (ll == uint.MaxValue)
                    {
                        retVal.Code = 100;
                        retVal.Flag = true;
                    }

                    if (retVal.Code > 80)
                    {
                        retVal.From = tltllr.StateChange.Phase.Phase1;
                    }
                    else if (retVal.Code > 60)
                    {
                        retVal.From = tltllr.StateChange.Phase.Phase2;
                    }
                    else if (retVal.Code > 20)
                    {
                        retVal.From = tltllr.StateChange.Phase.Phase3;
                    }
                    else if (retVal.Code > 10)
                    {
                        retVal.From = tltllr.StateChange.Phase.Phase4;
                    }
                    else
                    {
                        retVal.From = tltllr.StateChange.Phase.Phase5;
                    }
                }
                else
                {
                    retVal.From = tltllr.StateChange.Phase.Phase0;
                    retVal.Flag = false;
                }

                retVal.To = tltllr.StateChange.Phase.Phase0; // Not supported on this model
                return retVal;
            }
        }

        /// <summary>
        /// When operation 20481 is supported, the base BatteryLevel is used. Otherwise the property
        /// is mapped 0→0, 1→50, 2→100, 4→80 and 5→30; any other reading, 3 included, gives null
        /// with a warning.
        /// </summary>
        private uint? hu_
        {
            get
            {
                if (this.trtrt(20481u))
                {
                    return (uint)base.BatteryLevel;
                }
                else if (this.rttl(lltlltt.lrr))
                {
                    uint data = this.GetUIntProperty(lltlltt.lrr, 0);

                    switch (data)
                    {
                        case 0:
                            return 0;
                        case 1:
                            return 50;
                        case 2:
                            return 100;
                        case 4:
                            return 80;
                        case 5:
                            return 30;
                        default:
                            ijz.Warning("Unknown result from camera: " + data);
                            return null;
                    }
                }
                else
                {
                    ijz.Error("Cannot obtain value");
                    return null;
                }
            }
        }

        /// <summary>
        /// Throws NotSupportedException before sending when the camera does not list the operation.
        /// A non-OK response or a non-zero result is only logged; callers receive only the response
        /// code and must check it themselves.
        /// </summary>
        private uint lllt(lltlltr l, uint[] r)
        {
            if (!this.rrt((ushort)l))
            {
                throw new NotSupportedException();
            }

            uint responseCode;

            uint result = base.t((int)l, r, out responseCode);

            if (responseCode != rllllrl.llllt)
            {
                ijz.Warning("Response is not OK: " + lltlrrt.t(l) + "]: result=" + result.ToString("X") + ", responseCode=" + responseCode.ToString("X"));
            }
            else if (result != 0)
            {
                ijz.Warning("Result is not OK: " + lltlrrt.t(l) + "]: result=" + result.ToString("X") + ", responseCode=" + responseCode.ToString("X"));
            }

            if (rlt(DebugLevels.SendOC))
            {
                ijz.Trace("[" + lltlrrt.t(l) + "]: result=" + result.ToString("X") + ", responseCode=" + responseCode.ToString("X"));
            }

            return responseCode;
        }

        /// <summary>
        /// Same checks and logging as lllt, but it goes through ExecuteNoData and hands the
        /// returned parameters out through t.
        /// </summary>
        private uint llrl(lltlltr l, uint[] r, out uint[] t)
        {
            if (!this.rrt((ushort)l))
            {
                throw new NotSupportedException();
            }

            uint responseCode;

            uint result = this.ExecuteNoData((int)l, r, out responseCode, out t);

            if (responseCode != rllllrl.llllt)
            {
                ijz.Warning("Response is not OK: [" + lltlrrt.t(l) + "]: result=" + result.ToString("X") + ", responseCode=" + responseCode.ToString("X"));
            }
            else if (result != 0)
            {
                ijz.Warning("Result is not OK: " + lltlrrt.t(l) + "]: result=" + result.ToString("X") + ", responseCode=" + responseCode.ToString("X"));
            }

            if (rlt(DebugLevels.SendOC))
            {
                ijz.Trace("[" + lltlrrt.t(l) + "]: result=" + result.ToString("X") + ", responseCode=" + responseCode.ToString("X"));
            }

            return responseCode;
        }

        /// <summary>
        /// Retries only on a non-zero transport result, with at most three attempts and a blocking
        /// 500 ms wait between them; the third failure throws. The response code is not checked
        /// here and is returned as is, and ll is passed through as an int.
        /// </summary>
        private uint llrr(lltlltr l, uint[] r, out byte[] t, uint ll = 0u)
        {
            if (!this.rrt((ushort)l))
            {
                throw new NotSupportedException();
            }

            uint responseCode;
            uint result;
            int tries = 0;

            while (true)
            {
                result = this.l((int)l, r, out t, out responseCode, (int)ll);

                if (result == 0)
                {
                    break;
                }
                else
                {
                    ijz.Error("ERROR: SendOCGetData[" + lltlrrt.t(l) + "]: result=" + result.ToString("X") + ", responseCode=" + responseCode.ToString("X"));

                    tries++;

                    if (tries == 3)
                    {
                        ijz.Critical("OCGetData failed after multiple retrires");
                        throw new Exception("Failed to transfer data from camea");
                    }

                    ijz.Info("Delaying and retrying...");
                    var task = Task.Delay(500);
                    task.Wait();
                }
            }

            if (rlt(DebugLevels.SendOC))
            {
                ijz.Trace("SendOCGetData[" + lltlrrt.t(l) + "]: result=" + result.ToString("X") + ", responseCode=" + responseCode.ToString("X"));
            }

            return responseCode;
        }

        private void llrt(List<bjh> l)
        {
            if (l == null)
            {
                ijz.Trace("Events = null.");
                return;
            }

            foreach (bjh obj in l)
            {
                ijz.Trace(obj.ToString());
            }
        }

        /// <summary>
        /// The no-event response must be checked before the general failure test, or an empty poll
        /// would throw. Any other failure throws, and lrrl counts that as an error. Null data
        /// returns null, which lrrt then receives.
        /// </summary>
        private List<bjh> lltl()
        {
            if (!this.rrt(0x9116))
            {
                throw new NotSupportedException();
            }

            uint responseCode, result;
            byte[] data;

            result = this.l(0x9116, null, out data, out responseCode, 0);

            if (result == 0 && responseCode == rllllrl.lllrl)
            {
                return new List<bjh>();
            }

            if (result != 0 || responseCode != rllllrl.llllt)
            {
                ijz.Critical("Failed to get events - result=" + result.ToString("X") + ", responseCode=" + this.ttr((ushort)responseCode));
                throw new InvalidOperationException("Failed to get events.");
            }

            if (data == null)
            {
                ijz.Warning("Event data is null");
                return null;
            }

            bool ethernetEvent;
            List<bjh> retVal = lltr(data, this.ikd, out ethernetEvent);

            if (ethernetEvent)
            {
                // Inform whatever has a wait handle
                this.ijw.Set();
            }

            return retVal;
        }

        /// <summary>
        /// Each record is a 4-byte total length that includes the 8-byte header, followed by a
        /// 4-byte code and a body of length minus 8 bytes. For example, a length of 20 carries a
        /// 12-byte body. Fewer than 8 trailing bytes are ignored. t becomes true when any record
        /// uses code C186, C1A9, C181 or C1A7.
        /// </summary>
        internal static List<bjh> lltr(byte[] l, uint r, out bool t)
        {
            t = false;
            List<bjh> retVal = new List<bjh>();
            rlllllr reader = new rlllllr(l);

            while (reader.Remaining >= 8)
            {
                uint rtLength = reader.ReadUInt32();
                uint eventCode = reader.ReadUInt32();

                // A length of 8 with code 0 marks the end of the block and stops parsing.
                if (rtLength == 8 && eventCode == 0)
                {
                    break;
                }

                // rtLength < 8 is tested first, so the unsigned subtraction that follows cannot
                // wrap. A bad length stops parsing but keeps the events already decoded.
                if (rtLength < 8 || rtLength - 8 > reader.Remaining)
                {
                    ijz.Warning($"Bad event record (length {rtLength}, type 0x{eventCode:X}, {reader.Remaining} bytes left) - ignoring the rest of this event block");
                    break;
                }

                byte[] rtReal = reader.ReadBytes((int)rtLength - 8);

                if (rlt(DebugLevels.Events))
                {
                    ijz.Debug("Got Event: " + lltlrrt.ll(eventCode));
                }

                // The body has already been consumed, so a record that fails to decode is logged
                // and skipped, and parsing continues with the next record.
                try
                {
                    switch (eventCode)
                    {
                        case 0xC189:
                        case 0xC18A:
                            retVal.Add(new bjn(eventCode, rtReal));
                            break;
                        case 0xC186:
                        case 0xC1A9:
                            retVal.Add(new bjk(eventCode, rtReal));
                            t = true;
                            break;
                        case 0xC1A5:
                            retVal.Add(new bjl(r, eventCode, rtReal));
                            break;
                        case 0xC181:
                            retVal.Add(new bji(eventCode, rtReal));
                            t = true;
                            break;
                        case 0xC1A7:
                            retVal.Add(new bjj(eventCode, rtReal));
                            t = true;
                            break;
                        case 0xC18B:
                            retVal.Add(new bjo(eventCode, rtReal));
                            break;
                        default:
                            if (rlt(DebugLevels.Events))
                            {
                                ijz.Warning("No decoder for event type " + lltlrrt.ll(eventCode));
                            }
                            break;
                    }
                }
                catch (Exception anyEx)
                {
                    ijz.Warning($"Failed to decode event record type 0x{eventCode:X} ({rtReal.Length} bytes): {anyEx.Message}");
                }
            }

            return retVal;
        }

        /// <summary>
        /// True when the last successful event fetch, ilo, happened within the past 2500 ms.
        /// </summary>
        private bool lltt()
        {
            return (int)(DateTime.Now - this.ilo).TotalMilliseconds < 2500;
        }

        /// <summary>
        /// After ilt is set to 6, the loop's decrements give 5 down to 0, so six iterations use the
        /// 30 ms delay before it returns to 200 ms. Signalling ilq ends the current wait early, and
        /// WaitAny then returns 1, which keeps the loop running.
        /// </summary>
        private void lrll()
        {
            Interlocked.Exchange(ref this.ilt, 6);
            this.ilq.Set();
        }

        /// <summary>
        /// Takes effect at the wait at the top of the next iteration; the iteration already in
        /// progress finishes first.
        /// </summary>
        private void lrlr()
        {
            this.ilp.Reset();
            ijz.Info("Paused event handler task");
        }

        private void lrlt()
        {
            ijz.Info("Resuming event handler task");
            this.ilp.Set();
        }

        /// <summary>
        /// ilp gates each iteration. Fetch errors are tolerated until five happen in a row; the
        /// fifth closes the device, raises the disconnect status and ends the loop. Between
        /// failures the loop waits 200 ms on iln, and a signal on iln also ends it. The failure
        /// path skips the ilt decrement.
        /// </summary>
        private void lrrl()
        {
            ijz.SetThreadName("Event Handler");
            ijz.Info("Starting event handler proc.");

            this.ilp.Set();

            int errorCount = 0;

            while (true)
            {
                this.ilp.WaitOne(Timeout.Infinite);

                List<bjh> events = null;

                try
                {
                    events = this.lltl();
                }
                catch (Exception anyEx)
                {
                    ijz.Error("GetEvent threw exception: " + anyEx.Message);
                    errorCount++;

                    if (errorCount >= 5)
                    {
                        ijz.Error("Failed to get events - likely camera is disconnected or powered down.");
                        ijz.Info("Closing the base device");
                        this.Close();
                        this.lrrr();
                        break;
                    }
                    else
                    {
                        if (this.iln.WaitOne(200))
                            break;
                        else
                            continue;
                    }
                }

                // A single successful fetch resets the error streak and updates ilo, which lltt
                // relies on.
                errorCount = 0;
                this.ilo = DateTime.Now;

                try
                {
                    if (rlt(DebugLevels.Events))
                    {
                        this.llrt(events);
                    }

                    // Exceptions from event handling are logged only, so one bad event does not
                    // stop polling.
                    this.lrrt(events);
                }
                catch (Exception anyEx)
                {
                    ijz.Exception(anyEx, "Processing events threw");
                }

                int delay = 200;

                if (Interlocked.Decrement(ref this.ilt) >= 0)
                {
                    delay = 30;
                }
                else
                {
                    // Clamping ilt back to 0 keeps repeated decrements from drifting toward int
                    // underflow over a long run.
                    Interlocked.Exchange(ref this.ilt, 0);
                }

                // Index 0 is iln, the stop signal. Index 1 (ilq) or a timeout starts the next
                // poll.
                if (WaitHandle.WaitAny(new WaitHandle[] { this.iln, this.ilq }, delay) == 0)
                    break;
            }

            ijz.Info("Event handler proc terminated.");
        }

        /// <summary>
        /// Called only after Close in the event loop; it tells subscribers of ild that the camera
        /// is gone.
        /// </summary>
        private void lrrr()
        {
            ijz.Info("Handling camera disconnect");

            // Inform the upper layer
            this.ild?.Invoke(tltllr.norvolio.t);
        }
    }
}
