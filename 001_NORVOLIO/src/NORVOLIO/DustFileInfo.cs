/*
 * Holds dust-analysis results, built either from a header plus raw bytes parsed by tllltl.Load, or
 * from a '|'-separated text reader whose layout depends on a version number (1 and 20, 21, 22).
 * Versions 21 and 22 read a sorted value list (AVL) and APC Base64-encoded entries, which end up
 * ordered by detection threshold. After parsing, properties are applied to the entries, and the
 * values and entries are moved into a single tllltl. All public properties and the RangeOf helpers
 * read through that object.
 */
global using rtttlt = NORVOLIO.DustFileInfo;
using System;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable IDE0305 // Simplify collection initialization

namespace NORVOLIO
{
    internal class DustFileInfo : rrrltt
    {
        #region Fields

        /// <summary>
        /// Holds the loaded values and records that the public properties expose. It stays null
        /// when the text constructor returns early or meets an unknown version.
        /// </summary>
        private tllltl data;
        /// <summary>
        /// Built last in both constructors, once the rest of the object is set, and returned by
        /// rlll.
        /// </summary>
        private rtttrl details;

        #endregion

        #region Properties

        public override bool ltrr
        {
            // True only when at least one record exists; text of versions 1 and 20 sets no
            // records, so it is false for them.
            get { return this.Entries != null && this.Entries.Count > 0; }
        }

        public override IEnumerable<rrrrtr> lttl
        {
            get { return this.Entries; }
        }

        protected override IEnumerable<rrtrll> lttr
        {
            get
            {
                // Yields null when there are no records, and skips records that are null or have
                // no Image.
                return this.Entries?.Where(entry => (entry != null) && (entry.Image != null)).Select(entry => entry.Image);
            }
        }

        public override rltrrtl ltrt
        {
            get { return this.data; }
        }

        public List<double> RoundedValues
        {
            // Values stored as float widen back to double and are rounded to one decimal place, so
            // 2.46 reads as 2.5; null when there are no values.
            get { return this.data?.Values?.ConvertAll(value => Math.Round(value, 1)); }
        }

        #endregion

        #region Constructor


        public List<tllltr> Entries
        {
            get { return this.data?.Records; }
        }

        // The names the dust test reads: ll the entries, t the tested radii, rll their range.
        public List<tllltr> ll => this.Entries;

        public List<double> t => this.RoundedValues;

        public void rll(out double? low, out double? high)
        {
            List<double> radii = this.RoundedValues;
            // Both bounds are null without values; otherwise they are the Min and Max of the
            // rounded list, e.g. 1.04 and 3.96 give 1.0 and 4.0.
            low = radii?.Count > 0 ? radii.Min() : null;
            high = radii?.Count > 0 ? radii.Max() : null;
        }
        /// <summary>
        /// Text source shared by the ReadVersion methods; only the second constructor sets it.
        /// </summary>
        private rrttlt reader;
        /// <summary>
        /// Binary path: owner and header are set before tllltl.Load parses the bytes with this
        /// object passed in; properties are assigned only after loading.
        /// </summary>
        public DustFileInfo(rrrrll owner, tllrrr header, byte[] content, Dictionary<int, object> properties)
        {
            this.ghd = owner;
            this.ghb = header;
            this.data = new tllltl();
            this.data.Load(content, this);
            this.ghh = properties;
            this.details = new rtttrl(this);
        }
        /// <summary>
        /// Results of the ReadVersion methods, moved into data at the end of the constructor.
        /// </summary>
        private List<double> values;
        private List<tllltr> entries;
        public DustFileInfo(rrrrll owner, int version, rrttlt reader, Dictionary<int, object> properties)
        {
            this.ghd = owner;
            this.reader = reader;
            // With nothing left to read, the object stays empty: data, header and details all
            // remain unset.
            if (this.reader.RemainingLength == 0)
            {
                return;
            }
            switch (version)
            {
                // Versions 1 and 20 share one layout.
                case 1:
                    this.ReadVersion1();
                    break;
                case 20:
                    this.ReadVersion1();
                    break;
                case 21:
                    this.ReadVersion21();
                    break;
                case 22:
                    this.ReadVersion22();
                    break;
                // Unknown versions are logged and leave the object as empty as the zero-length
                // case.
                default:
                    DustFileInfo.Log.Warning("Not handling Dust Analysis Version " + version);
                    return;
            }
            if (this.entries != null)
            {
                // Properties go onto the entries through tlt before Reference is read, because
                // Reference copies each entry's rr value; a value that is not a string becomes
                // null.
                Dictionary<int, object> entryProperties = properties;
                rrrrtr[] items = this.entries.ToArray();
                this.tlt(entryProperties, items);
                foreach (tllltr entry in this.entries)
                {
                    entry.Reference = entry.rr as string;
                }
            }
            this.data = new tllltl();
            if (this.values != null)
            {
                // Values narrow to float here; RoundedValues rounds them back when they are read.
                this.data.Values = this.values.ConvertAll(value => (float)value);
            }
            this.data.Records = this.entries;
            // The header record is built from the header that the ReadVersion methods parsed into
            // ghc.
            this.ghb = rrtltt.CreateRecord(this.ghc, null);
            this.details = new rtttrl(this);
        }
        private void ReadVersion1()
        {
            reader.rr('|');
            // The header is read from the same reader before any named field that follows it.
            this.ghc = new rrtltt(reader);
            DustSummary summary = new DustSummary();
            summary.Mta = reader.lrr("MTA", '|');
            summary.MaxSc = reader.rt("MaxSC", '|');
            summary.Lsa = reader.lrr("LSA", '|');
            summary.Masa = reader.lrr("MASA", '|');
            summary.MAv = reader.lrt("MAv", '|', 0);
            summary.Ia = reader.lrr("IA", '|');
            summary.Phpc = reader.rt("PHPC", '|');
        }
        private void ReadVersion21()
        {
            reader.rr('|');
            this.ghc = new rrtltt(reader);
            // AVL is its own comma-separated stream: a count followed by that many values. A zero
            // count leaves values null rather than empty.
            rrttlt valueReader = new rrttlt(reader.rl("AVL", '|'));
            int valueCount = valueReader.rr(',');
            if (valueCount > 0)
            {
                this.values = new List<double>();
            }
            for (int i = 0; i < valueCount; i++)
            {
                this.values.Add(valueReader.lrl(','));
            }
            // Values end up in ascending order.
            this.values?.Sort();
            int entryCount = reader.rt("APC", '|');
            this.entries = new List<tllltr>();
            // Each of the APC entries is an A id followed by a Base64 packet, decoded and turned
            // into the entry's Detection; invalid Base64 makes Convert.FromBase64String throw
            // FormatException.
            for (int i = 0; i < entryCount; i++)
            {
                int id = reader.tl("A", '|');
                string encoded = reader.ll('|');
                rrlllt.l decoder = new rrlllt.l();
                byte[] bytes = Convert.FromBase64String(encoded);
                decoder.lrrrr(bytes);
                ltrrrr.aio record = decoder.gdq();
                tllltr entry = new tllltr(id);
                entry.Detection = tllltl.FromPacket(record);
                this.entries.Add(entry);
            }
            // Entries are ordered by ascending Detection threshold, not by read order.
            this.entries.Sort((left, right) => left.Detection.Threshold.CompareTo(right.Detection.Threshold));
        }
        /// <summary>
        /// Same layout as version 21, except that each entry carries two optional tick counts
        /// between its id and its packet.
        /// </summary>
        private void ReadVersion22()
        {
            reader.rr('|');
            this.ghc = new rrtltt(reader);
            rrttlt valueReader = new rrttlt(reader.rl("AVL", '|'));
            int valueCount = valueReader.rr(',');
            if (valueCount > 0)
            {
                this.values = new List<double>();
            }
            for (int i = 0; i < valueCount; i++)
            {
                this.values.Add(valueReader.lrl(','));
            }
            this.values?.Sort();
            int entryCount = reader.rt("APC", '|');
            this.entries = new List<tllltr>();
            for (int i = 0; i < entryCount; i++)
            {
                int id = reader.tl("A", '|');
                long? firstTicks = reader.llr(',');
                long? secondTicks = reader.llr(',');
                string encoded = reader.ll('|');
                rrlllt.l decoder = new rrlllt.l();
                byte[] bytes = Convert.FromBase64String(encoded);
                decoder.lrrrr(bytes);
                ltrrrr.aio record = decoder.gdq();
                tllltr entry = new tllltr(id);
                entry.Detection = tllltl.FromPacket(record);
                // Tick counts that are present become DateTime values in lr and ll; missing ones
                // leave those members untouched.
                if (firstTicks.HasValue)
                {
                    entry.lr = new DateTime?(new DateTime(firstTicks.Value));
                }
                if (secondTicks.HasValue)
                {
                    entry.ll = new DateTime?(new DateTime(secondTicks.Value));
                }
                this.entries.Add(entry);
            }
            this.entries.Sort((left, right) => left.Detection.Threshold.CompareTo(right.Detection.Threshold));
        }

        #endregion

        #region Methods

        public override bool lttt
        {
            get { return true; }
        }

        public override rrrrlt ltrtt()
        {
            // Each call returns a new rtttrr for the same owner.
            return new rtttrr(this.ghd);
        }

        /// <summary>
        /// Unlike lttr, this expects Entries to be non-null; LINQ's Where throws
        /// ArgumentNullException otherwise.
        /// </summary>
        private IEnumerable<rrtrll> EntryItems
        {
            get
            {
                return this.Entries.Where(entry => (entry != null) && (entry.Image != null)).Select(entry => entry.Image);
            }
        }

        /// <summary>
        /// Scans every entry for the smallest and largest non-null selector result and skips nulls,
        /// so values 3, null and 1 give a range of 1 to 3. Returns null when there are no records
        /// or no entry yields a value.
        /// </summary>
        private lttttlr<T> RangeOf<T>(Func<tllltr, T?> selector) where T : struct, IComparable<T>
        {
            if (this.Entries == null)
            {
                return null;
            }
            T? min = null;
            T? max = null;
            foreach (tllltr entry in this.Entries)
            {
                T? value = selector(entry);
                if (value.HasValue)
                {
                    if (min.HasValue)
                    {
                        if (value.Value.CompareTo(min.Value) < 0)
                        {
                            min = value;
                        }
                    }
                    else
                    {
                        min = value;
                    }
                    if (max.HasValue)
                    {
                        if (value.Value.CompareTo(max.Value) > 0)
                        {
                            max = value;
                        }
                    }
                    else
                    {
                        max = value;
                    }
                }
            }
            if (min.HasValue && max.HasValue)
            {
                return new lttttlr<T>(min.Value, max.Value);
            }
            return null;
        }

        /// <summary>
        /// Like RangeOf, but every entry counts, so the result is null only when Entries is null or
        /// empty.
        /// </summary>
        private lttttlr<T> RangeOfValues<T>(Func<tllltr, T> selector) where T : struct, IComparable<T>
        {
            if (this.Entries == null)
            {
                return null;
            }
            T? min = null;
            T? max = null;
            foreach (tllltr entry in this.Entries)
            {
                T value = selector(entry);
                if (min.HasValue)
                {
                    if (value.CompareTo(min.Value) < 0)
                    {
                        min = new T?(value);
                    }
                }
                else
                {
                    min = new T?(value);
                }
                if (max.HasValue)
                {
                    if (value.CompareTo(max.Value) > 0)
                    {
                        max = new T?(value);
                    }
                }
                else
                {
                    max = new T?(value);
                }
            }
            if (min.HasValue && max.HasValue)
            {
                return new lttttlr<T>(min.Value, max.Value);
            }
            return null;
        }

        public override rrrrlr rlll
        {
            get
            {
                return this.details;
            }
        }

        /// <summary>
        /// Accepts every argument.
        /// </summary>
        public override bool ltrtr(rrrltt.aos l)
        {
            return true;
        }

        #endregion
        private static Debugging.Logger Log = Debugging.LogManager.GetCurrentClassLogger(null);
        /// <summary>
        /// Named summary fields read for versions 1 and 20.
        /// </summary>
        internal class DustSummary
        {
            public double Mta;
            public int MaxSc;
            public double Lsa;
            public double Masa;
            public double MAv;
            public double Ia;
            public int Phpc;
        }
    }
}
