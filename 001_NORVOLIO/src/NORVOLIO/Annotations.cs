/*
 * Stores two kinds of versioned binary annotation and reads them back: a record of keyed point
 * sets with extra and later point lists and per-point band averages, and a single AF record with
 * one point, other points, counters and optional measurements. Each class writes itself through
 * rtt, which emits its current layout, and reads through tll, which switches on the version byte
 * from the reader's constructor and throws on a version it does not handle. Load runs tll first,
 * plus FixUp for the AF record, and then calls SetParent with the given object on each loaded
 * point, so points are only linked after the whole buffer is read. The two global aliases let
 * other files use these classes by short names.
 */
global using tlllll = NORVOLIO.CentresAnnotation;
global using tlllrl = NORVOLIO.AFAnnotation;
using System;
using System.Collections.Generic;

namespace NORVOLIO
{
    /// <summary>
    /// Versioned binary record of centre points. The writer always emits the newest layout, and tll
    /// reads back every layout from 2 to 10.
    /// </summary>
    class CentresAnnotation : rltrrtl
    {
        /// <summary>
        /// Written as the version byte by rtt; tll still accepts 2 through 10, so raising this
        /// needs a matching new case there.
        /// </summary>
        const int version = 10;
        public List<float> Values;
        public bool ValuesSpecified;
        public rrtrll Parent;
        /// <summary>
        /// Keyed by the int read before each set; tll rebuilds it with Dictionary.Add, so a buffer
        /// holding the same key twice throws while reading.
        /// </summary>
        public Dictionary<int, List<rrtrll>> Points = new Dictionary<int, List<rrtrll>>();
        public List<rrtrll> ExtraPoints = new List<rrtrll>();
        public List<rrtrll> LaterPoints = new List<rrtrll>();
        // Added in v8.
        public List<List<BandAverage>> PointBands = new List<List<BandAverage>>();

        /// <summary>
        /// One band number and its average error, which passes its own version of 1 to the base
        /// constructor.
        /// </summary>
        public class BandAverage : rltrrtt
        {
            const int version = 1;

            public int Band;
            public double AverageError;

            public BandAverage() : base(version, true)
            {
            }

            /// <summary>
            /// Writes Band then AverageError; DoDeserialisation reads them back in the same order,
            /// so the two methods must change together.
            /// </summary>
            protected override void DoSerialisation(rltrrrt n)
            {
                n.lrrltl(this.Band);
                n.lrrltl(this.AverageError);
            }

            protected override void DoDeserialisation(rltrrrr n)
            {
                this.Band = n.lrrttr();
                this.AverageError = n.lrrtlr();
            }
        }

        /// <summary>
        /// Decodes a Base64 string, the form ToBase64 produces, and loads it as Load does, linking
        /// points to p; malformed Base64 makes Convert throw FormatException.
        /// </summary>
        public CentresAnnotation(string gen, rrrltt p)
        {
            byte[] input = Convert.FromBase64String(gen);
            this.Load(input, p);
        }

        public string ToBase64()
        {
            return System.Convert.ToBase64String(this.rtt());
        }

        public CentresAnnotation()
        {
        }

        /// <summary>
        /// The write order must match case 10 in tll exactly. That order is values, the specified
        /// flag, parent, point sets, extra points, later points and then band lists.
        /// </summary>
        public byte[] rtt()
        {
            rltrrrt l = new rltrrrl(version);

            l.lrrltl(Values);
            l.lrrltl(ValuesSpecified);
            l.lrrrll(Parent);

            // The set count is a full int from version 10 on; up to version 9 it was a single
            // byte, which wrapped at 256 sets.
            l.lrrltl(Points.Keys.Count);

            // Each set is its key followed by its point list, matching the key-then-list read in
            // tll.
            foreach (int date in Points.Keys)
            {
                l.lrrltl(date);
                l.lrrrlr(Points[date]);
            }

            l.lrrrlr(ExtraPoints);
            l.lrrrlr(LaterPoints);
            // The band list count is a full int too.
            int count = this.PointBands.Count;
            l.lrrltl(count);
            // One list is written per entry, read back one by one by the count loop in tll.
            for (int i = 0; i < count; i++)
            {
                l.lrrrlr(this.PointBands[i]);
            }
            return l.lrrlrt(true);
        }

        public void Load(byte[] l, rrrltt p)
        {
            // Reading must come first: the SetParent calls below act on the objects tll has just
            // assigned. Null sets and null points are skipped.
            this.tll(l);

            // Don't forget to load the parent object
            this.Parent?.SetParent(p);

            if (this.Points != null)
            {
                foreach (KeyValuePair<int, List<rrtrll>> kvp in this.Points)
                {
                    if (kvp.Value != null)
                    {
                        foreach (rrtrll point in kvp.Value)
                        {
                            if (point != null)
                            {
                                point.SetParent(p);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fields missing from a layout keep their current values; on a new object, for example,
        /// PointBands keeps its initial empty list for versions 2 to 7.
        /// </summary>
        public void tll(byte[] l)
        {
            byte version;

            rltrrrl j = new rltrrrl(l, out version);

            // Try all versions!
            switch (version)
            {
                case 2:
                    this.Values = j.ltllrl();
                    // Version 2 has no flag on disk, so the values are taken as specified.
                    this.ValuesSpecified = true;

                    // Versions 2 to 4 hold a record here that is read to move past it but not
                    // kept.
                    j.lrttrt<rrtrll>();

                    // The set count is one byte, so at most 255 sets are read.
                    byte pointSets = j.lrrrtl();

                    this.Points = new Dictionary<int, List<rrtrll>>();

                    for (int i = 0; i < pointSets; i++)
                    {
                        int set = j.lrrttr();
                        this.Points.Add(
                            set,
                            (List<rrtrll>)(j.lrtttl<rrtrll>()));
                    }
                    break;
                case 3:
                    this.Values = j.ltllrl();
                    this.ValuesSpecified = j.lrrtrt();

                    j.lrttrt<rrtrll>();

                    byte pointSets3 = j.lrrrtl();

                    this.Points = new Dictionary<int, List<rrtrll>>();

                    for (int i = 0; i < pointSets3; i++)
                    {
                        int set = j.lrrttr();
                        this.Points.Add(
                            set,
                            (List<rrtrll>)(j.lrtttl<rrtrll>()));
                    }
                    break;

                case 4:
                    this.Values = j.ltllrl();
                    this.ValuesSpecified = j.lrrtrt();

                    j.lrttrt<rrtrll>();

                    byte pointSets4 = j.lrrrtl();

                    this.Points = new Dictionary<int, List<rrtrll>>();

                    for (int i = 0; i < pointSets4; i++)
                    {
                        int set = j.lrrttr();
                        this.Points.Add(
                            set,
                            (List<rrtrll>)(j.lrtttl<rrtrll>()));
                    }

                    // Version 4 adds the extra point list after the sets.
                    this.ExtraPoints = j.lrtttl<rrtrll>();
                    break;

                case 5:
                    this.Values = j.ltllrl();
                    this.ValuesSpecified = j.lrrtrt();

                    // From version 5 the skipped record is gone, so the count follows the flag
                    // directly.
                    byte pointSets5 = j.lrrrtl();

                    this.Points = new Dictionary<int, List<rrtrll>>();

                    for (int i = 0; i < pointSets5; i++)
                    {
                        int set = j.lrrttr();
                        this.Points.Add(
                            set,
                            (List<rrtrll>)(j.lrtttl<rrtrll>()));
                    }

                    this.ExtraPoints = j.lrtttl<rrtrll>();
                    break;
                case 6:
                    this.Values = j.ltllrl();
                    this.ValuesSpecified = j.lrrtrt();

                    byte pointSets6 = j.lrrrtl();

                    this.Points = new Dictionary<int, List<rrtrll>>();

                    for (int i = 0; i < pointSets6; i++)
                    {
                        int set = j.lrrttr();
                        this.Points.Add(
                            set,
                            (List<rrtrll>)(j.lrtttl<rrtrll>()));
                    }

                    this.ExtraPoints = j.lrtttl<rrtrll>();
                    // Version 6 adds the later point list.
                    this.LaterPoints = j.lrtttl<rrtrll>();
                    break;
                case 7:
                    this.Values = j.ltllrl();
                    this.ValuesSpecified = j.lrrtrt();

                    byte setCount = j.lrrrtl();

                    this.Points = new Dictionary<int, List<rrtrll>>();

                    for (int i = 0; i < setCount; i++)
                    {
                        int key = j.lrrttr();
                        this.Points.Add(
                            key,
                            (List<rrtrll>)(j.lrtttl<rrtrll>()));
                    }

                    this.ExtraPoints = j.lrtttl<rrtrll>();
                    this.LaterPoints = j.lrtttl<rrtrll>();
                    break;

                case 8:
                {
                    this.Values = j.ltllrl();
                    this.ValuesSpecified = j.lrrtrt();

                    byte count = j.lrrrtl();

                    this.Points = new Dictionary<int, List<rrtrll>>();

                    for (int i = 0; i < count; i++)
                    {
                        int set = j.lrrttr();
                        this.Points.Add(
                            set,
                            (List<rrtrll>)(j.lrtttl<rrtrll>()));
                    }

                    this.ExtraPoints = j.lrtttl<rrtrll>();
                    this.LaterPoints = j.lrtttl<rrtrll>();

                    // A count of zero or less leaves PointBands as it was; only a positive count
                    // replaces it with a fresh list.
                    int bandSetCount = j.lrrttr();
                    if (bandSetCount > 0)
                    {
                        this.PointBands = new List<List<BandAverage>>();
                        for (int i = 0; i < bandSetCount; i++)
                        {
                            this.PointBands.Add(
                                (List<BandAverage>)(j.lrtttl<BandAverage>()));
                        }
                    }
                    break;
                }
                // Version 9 stores the parent again, this time kept in Parent, ahead of the point
                // sets. Version 10 has the same layout with the set count as an int.
                case 9:
                case 10:
                {
                    this.Values = j.ltllrl();
                    this.ValuesSpecified = j.lrrtrt();

                    this.Parent = j.lrttrt<rrtrll>();

                    // Example: a version 9 buffer with 3 sets holds the count as the byte 3;
                    // version 10 holds the same 3 as an int.
                    int count = version < 10 ? j.lrrrtl() : j.lrrttr();

                    this.Points = new Dictionary<int, List<rrtrll>>();

                    for (int i = 0; i < count; i++)
                    {
                        int set = j.lrrttr();
                        this.Points.Add(
                            set,
                            (List<rrtrll>)(j.lrtttl<rrtrll>()));
                    }

                    this.ExtraPoints = j.lrtttl<rrtrll>();
                    this.LaterPoints = j.lrtttl<rrtrll>();

                    int bandSetCount = j.lrrttr();
                    if (bandSetCount > 0)
                    {
                        this.PointBands = new List<List<BandAverage>>();
                        for (int i = 0; i < bandSetCount; i++)
                        {
                            this.PointBands.Add(
                                (List<BandAverage>)(j.lrtttl<BandAverage>()));
                        }
                    }
                    break;
                }
                // Versions 0, 1 and anything above 10 are rejected.
                default:
                    throw new Exception("Invalid Version");
            }

            // Reached only after a case has read its layout; the default case throws first.
            j.Dispose();
        }
    }

    /// <summary>
    /// Single AF record at one Position, written as version 2; tll also reads version 1, which ends
    /// after OtherPoints.
    /// </summary>
    class AFAnnotation : rltrrtl
    {
        // Current annotation version
        public const byte CurrentVersion = 2;

        public ushort Position;

        public NORVOLIO.FoCalDB.AFTypes Kind;

        public rrtrll Point;

        public List<rrtrll> OtherPoints = new List<rrtrll>();

        /// <summary>
        /// Defaults to 1, the same value a version 1 buffer is given.
        /// </summary>
        public byte ShowCount = 1;

        public bool StayedLow;

        public tllllr Pass;

        public bool ModeChanged;

        public int? Nps;

        public int? MinimumNps;

        public double? Repeatability;

        public tllllt State;

        public AFAnnotation()
        {
        }

        /// <summary>
        /// Gives each non-null point in OtherPoints a goa of 0 where none is set, leaving set
        /// values alone; Point itself is not touched.
        /// </summary>
        public void FixUp()
        {
            if (this.OtherPoints == null)
            {
                return;
            }
            foreach (rrtrll point in this.OtherPoints)
            {
                if (point != null && !point.goa.HasValue)
                {
                    point.goa = 0;
                }
            }
        }

        public byte[] rtt()
        {
            rltrrrt l = new rltrrrl(CurrentVersion);

            l.lrrltl(this.Position);
            l.lrrrrt(Kind);
            l.lrrrll(Point);
            l.lrrrlr(OtherPoints);

            l.lrrltl(ShowCount);

            l.lrrltl(this.StayedLow);
            // Pass and State go out as one byte each and are cast back from a byte in tll, so
            // their values must fit 0 to 255.
            l.lrrltl((byte)this.Pass);
            l.lrrltl(this.ModeChanged);

            // The nullable values are written in the same order tll reads them back as nullables:
            // Nps, MinimumNps, then Repeatability.
            l.lrrltl(this.Nps);
            l.lrrltl(this.MinimumNps);
            l.lrrltl(this.Repeatability);

            l.lrrltl((byte)this.State);

            return l.lrrlrt(true);
        }

        public void Load(byte[] l, rrrltt p)
        {
            this.tll(l);

            // FixUp runs after reading, so points from either version get a goa before SetParent
            // links them.
            this.FixUp();

            // Don't forget to load the parent object
            if (this.Point != null)
            {
                this.Point.SetParent(p);
            }

            if (this.OtherPoints != null)
            {
                foreach (rrtrll point in this.OtherPoints)
                {
                    if (point != null)
                    {
                        point.SetParent(p);
                    }
                }
            }
        }

        public void tll(byte[] l)
        {
            byte version;

            rltrrrl j = new rltrrrl(l, out version);

            // Try all versions!
            switch (version)
            {
                case 1:
                    this.Position = j.lrrttt();
                    this.Kind = j.ltlltt<NORVOLIO.FoCalDB.AFTypes>((NORVOLIO.FoCalDB.AFTypes)(byte)255);
                    this.Point = j.lrttrt<rrtrll>();
                    this.OtherPoints = j.lrtttl<rrtrll>();
                    // Version 1 has no fields past OtherPoints; ShowCount is reset to 1 and the
                    // later fields keep their current values.
                    this.ShowCount = 1;
                    break;
                case 2:
                    this.Position = j.lrrttt();
                    this.Kind = j.ltlltt<NORVOLIO.FoCalDB.AFTypes>((NORVOLIO.FoCalDB.AFTypes)(byte)255);
                    this.Point = j.lrttrt<rrtrll>();
                    this.OtherPoints = j.lrtttl<rrtrll>();
                    this.ShowCount = j.lrrrtl();
                    this.StayedLow = j.lrrtrt();
                    this.Pass = (tllllr)j.lrrrtl();
                    this.ModeChanged = j.lrrtrt();
                    this.Nps = j.lrtltt();
                    this.MinimumNps = j.lrtltt();
                    this.Repeatability = j.lrrtlt();
                    this.State = (tllllt)j.lrrrtl();

                    break;
                default:
                    throw new Exception("Invalid Version");
            }

            j.Dispose();
        }
    }
}
