/*
 * Stores one test outcome and converts it to and from a versioned byte format. rtt writes hfd,
 * hfe, ll, lr, rr, the entry list, lt and rl in that order under Version 7. tll reads records of
 * versions 1 to 7, and a field that an older version lacks either keeps its current value or gets
 * a fixed one. Records of versions 1 to 5 also set a flag, so the first call to r with a non-null
 * r can shift the entries' single rectangles for certain models. The static l turns an avl code
 * into display text.
 */
global using tllrrr = NORVOLIO.FoCal.Core.tllrrr;
using LiteDB;
using System.Collections.Generic;

using NORVOLIO.Debugging;
using NORVOLIO.FoCalDB;
using System.Linq;

namespace NORVOLIO.FoCal.Core
{
    class tllrrr : rltrrtl
    {
        /// <summary>
        /// Shared by all instances; only r writes to it, for the out-of-range error and for each
        /// rectangle shift.
        /// </summary>
        static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Codes are consecutive numbers from 0 to 0b1_0010, not bit flags: ll is 3 even though its
        /// bits equal r and t together. ltr and ltt sit apart at 0x7FFF and 0xFFFF, and ltt has no
        /// case in l.
        /// </summary>
        public enum avl : ushort
        {

            /// <summary>
            /// The normal state
            /// </summary>
            l = 0b0000_0000_0000_0000,

            /// <summary>
            /// Unknown termination reason
            /// </summary>
            r = 0b0000_0000_0000_0001,

            /// <summary>
            /// Security failure
            /// </summary>
            t = 0b0000_0000_0000_0010,

            ///<summary>
            /// Failed to communicate with camera
            /// </summary>
            ll = 0b0000_0000_0000_0011,

            ///<summary>
            /// Failed to save camera settings from camera
            /// </summary>
            lr = 0b0000_0000_0000_0100,

            ///<summary>
            /// Failed to validate camera
            /// </summary>
            lt = 0b0000_0000_0000_0101,

            ///<summary>
            /// Failed to setup camera
            /// </summary>
            rl = 0b0000_0000_0000_0110,

            ///<summary>
            /// Failed to complete test
            /// </summary>
            rr = 0b0000_0000_0000_0111,

            ///<summary>
            /// User terminated test
            /// </summary>
            rt = 0b0000_0000_0000_1000,

            ///<summary>
            /// Failed to get required information
            /// </summary>
            tl = 0b0000_0000_0000_1001,

            ///<summary>
            /// Unhandled exception
            /// </summary>
            tr = 0b0000_0000_0000_1010,

            ///<summary>
            /// License update needed
            /// </summary>
            tt = 0b0000_0000_0000_1011,

            ///<summary>
            /// Invalid file selection
            /// </summary>
            lll = 0b0000_0000_0000_1100,

            ///<summary>
            /// Requires FoCal Pro
            /// </summary>
            llr = 0b0000_0000_0000_1101,

            ///<summary>
            /// No result
            /// </summary>
            llt = 0b0000_0000_0000_1110,

            ///<summary>
            /// Result is out of range
            /// </summary>
            lrl = 0b0000_0000_0000_1111,

            ///<summary>
            /// Invalid AF adjustment setting
            /// </summary>
            lrr = 0b0000_0000_0001_0000,

            ///<summary>
            /// The camera is unsupported
            /// </summary>
            lrt = 0b0000_0000_0001_0001,

            ///<summary>
            /// The settings are not valid
            /// </summary>
            ltl = 0b0000_0000_0001_0010,

            ///<summary>
            /// Retry requested
            /// </summary>
            ltr = 0b0111_1111_1111_1111,

            ltt = 0b1111_1111_1111_1111,
        }

        /// <summary>
        /// Small state kept in rr. Its initial value there is ll (0xFF), records of versions 1 and
        /// 2 get t.t, and from version 3 on it is read from the record.
        /// </summary>
        public enum t : byte
        {
            l = 0b0000_0000,


            r = 0b0000_0001,
            t = 0b0000_0010,


            ll = 0b1111_1111
        }

        public avk hfd;
        /// <summary>
        /// Only versions 5 and later carry this blob; reading an older record leaves the field as
        /// it was.
        /// </summary>
        public byte[] hfe;
        /// <summary>
        /// Read directly only from version 7. For older records it is set to rrlrrl.r when lr is
        /// SourceModes.Camera, and otherwise it is left unchanged.
        /// </summary>
        public rrlrrl lt;
        /// <summary>
        /// Only version 7 records carry this string.
        /// </summary>
        public string rl;
        /// <summary>
        /// Stays null for records read from versions 1 to 3, which carry no entries. In that case
        /// r() returns null.
        /// </summary>
        List<tltttt.ll> entries;
        /// <summary>
        /// Set by tll for versions 1 to 5, and cleared by r on its first call with a non-null r.
        /// </summary>
        bool needsAfPointOffset;
        /// <summary>
        /// Layout number written by rtt; tll's case for this number must read the fields in the
        /// same order that rtt writes them.
        /// </summary>
        const int Version = 7;
        /// <summary>
        /// Every named avl code except ltt has its own text. ltt and any number outside the enum
        /// fall to the default, so an instance whose ll was never read reports "Unhandled
        /// Termination Reason".
        /// </summary>
        public static string l(tllrrr.avl l)
        {
            switch (l)
            {
                case avl.l:
                    return "Success";

                case avl.r:
                    return "Unknown Termination Reason";

                case avl.t:
                    return "Security Failure";

                case avl.ll:
                    return "Failed to communicated with camera";

                case avl.lr:
                    return "Failed to save settings from camera";

                case avl.lt:
                    return "Failed to validate camera";

                case avl.rl:
                    return "Failed to setup camera";

                case avl.rr:
                    return "Failed to complete test";

                case avl.rt:
                    return "User terminated the test";

                case avl.tl:
                    return "Failed to get required information";

                case avl.tr:
                    return "Unhandled test exception";

                case avl.tt:
                    return "License needs updating";

                case avl.lll:
                    return "Invalid file selection";

                case avl.llr:
                    return "Requries FoCal Pro";

                case avl.llt:
                    return "No result";

                case avl.lrl:
                    return "Result is out of range";

                case avl.lrr:
                    return "Invalid AF Adjustment Setting";
                case avl.lrt:
                    return "The camera is unsupported";
                case avl.ltl:
                    return "The settings are not valid";
                case avl.ltr:
                    return "Retry requested";


                default:
                    return "Unhandled Termination Reason";

            }

        }

        /// <summary>
        /// Settings record with its own versioned layout, numbered apart from the outer Version.
        /// </summary>
        public class avk : rltrrtl
        {
            public bool l;
            public byte r;
            public byte t;
            public float ll;
            public int lr;
            public byte lt;

            public ushort rl;
            const int Version = 2;

            public avk()
            {

            }


            /// <summary>
            /// Writes the seven fields in declaration order under Version 2 and returns the bytes
            /// from lrrlrt(true).
            /// </summary>
            public byte[] rtt()
            {
                rltrrrt writer = new rltrrrl(Version);
                writer.lrrltl(l);
                writer.lrrltl(r);
                writer.lrrltl(t);
                writer.lrrltl(ll);
                writer.lrrltl(lr);
                writer.lrrltl(lt);
                writer.lrrltl(rl);
                return writer.lrrlrt(true);
            }

            /// <summary>
            /// Reads the layout rtt writes or the older version 1 layout; any other version number
            /// throws before a field is set.
            /// </summary>
            public void tll(byte[] l)
            {
                byte version;
                rltrrrl reader = new(l, out version);
                switch (version)
                {
                    case 1:

                        this.l = reader.lrrtrt();
                        this.r = reader.lrrrtl();
                        // Version 1 has an extra byte between r and t; it is read so the later
                        // fields line up, and its value is dropped.
                        reader.lrrrtl();
                        this.t = reader.lrrrtl();
                        this.ll = reader.lrrtrl();
                        this.lr = reader.lrrttr();
                        this.lt = reader.lrrrtl();
                        this.rl = reader.lrrttt();

                        break;

                    case 2:

                        this.l = reader.lrrtrt();
                        this.r = reader.lrrrtl();
                        this.t = reader.lrrrtl();
                        this.ll = reader.lrrtrl();
                        this.lr = reader.lrrttr();
                        this.lt = reader.lrrrtl();
                        this.rl = reader.lrrttt();

                        break;




                    default:
                        throw new System.Exception("Invalid Version");



                }


                reader.Dispose();
            }


        }


        /// <summary>
        /// Always writes the version 7 layout, so a record read from an older version is upgraded
        /// when written back, including any rectangles r has already shifted, and rereading it
        /// never sets the shift flag again.
        /// </summary>
        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrrll(hfd);
            writer.lrrltl(hfe);
            writer.lrrrrt(ll);
            writer.lrrrrt(lr);
            writer.lrrrrt(rr);
            writer.lrrrlr(tt);
            writer.lrrrrt(lt);
            writer.lrrltl(rl);
            return writer.lrrlrt(true);
        }

        /// <summary>
        /// Outside code can replace the entries but cannot read them; reads go through r, which
        /// checks the index and may apply the pending rectangle shift first.
        /// </summary>
        public List<tltttt.ll> tt
        {
            private get
            {
                return entries;
            }
            set
            {
                entries = value;
            }
        }


        /// <summary>
        /// Returns the entry at index l, or null after logging an error. A pending rectangle shift
        /// runs over the whole list before any entry is returned.
        /// </summary>
        public tltttt.ll r(int l, trllrl r)
        {

            // Valid indexes are 0 to Count - 1: with 3 entries, l = 3 fails because 3 > 2, and an
            // empty list fails every index because Count - 1 is -1.
            if (tt == null || l < 0 || l > tt.Count - 1)
            {
                logger.Error("Index out of range");
                return null;
            }

            if (needsAfPointOffset && r != null)
            {
                string model = r.rr;
                // Exact, case-sensitive match against six model names; any other model, or a null
                // r.rr, skips the shift.
                if (model == "Z7" || model == "Z6" || model == "Z5" || model == "Z50" || model == "D6" || model == "D780")
                {
                    foreach (tltttt.ll entry in tt)
                    if (entry != null)
                    {
                        // Only entries with exactly one item in t are shifted; a null t makes
                        // Count null, which does not equal 1.
                        if (entry.t?.Count == 1)
                        {
                            rlrrrr original = entry.t[0].r;
                            // The first two values drop by half the third and fourth, which stay
                            // the same, so (100, 80, 20, 10) becomes (90, 75, 20, 10). A new
                            // rectangle is assigned in place of the old one.
                            rlrrrr offset = new(original.gbc - original.gbe / 2, original.gbd - original.gbf / 2, original.gbe, original.gbf);
                            entry.t[0].r = offset;

                            logger.Debug($"Offsetting afpoint rectangle for {r.rr} from {original} to {offset}");


                        }



                    }


                }
                // This is cleared even when the model did not match, so only the first call with a
                // non-null r can apply the offset, and that call covers every entry.
                needsAfPointOffset = false;
            }
            return tt[l];
        }


        /// <summary>
        /// Initial values that hold until tll assigns them; rtt writes whatever they hold.
        /// </summary>
        public avl ll = avl.ltt;
        public SourceModes lr = SourceModes.Camera;
        public t rr = t.ll;








        /// <summary>
        /// Restores fields from a record of versions 1 to 7; an unknown version throws before any
        /// field is set. The argument passed to ltlltt is avl.r for ll, SourceModes value 0 for lr
        /// and 0xFF for rr.
        /// </summary>
        public void tll(byte[] l)
        {
            byte version;
            rltrrrr reader = new rltrrrl(l, out version);

            switch (version)
            {
                case 1:
                    hfd = reader.lrttrt<avk>();
                    // Only version 1 has this read between hfd and ll; its result is not kept.
                    reader.lrtltt();
                    ll = reader.ltlltt<avl>((avl)1);
                    lr = reader.ltlltt<SourceModes>((SourceModes)0);
                    // Versions 1 and 2 carry no rr, so it is fixed to t.t.
                    rr = t.t;
                    // Versions 1 to 5 need the rectangle shift in r. Versions 6 and 7 do not set
                    // the flag, and they do not clear it either.
                    needsAfPointOffset = true;
                    // Versions 1 to 6 do not store lt: a camera source gives rrlrrl.r, and any
                    // other source leaves lt as it was.
                    if (lr == SourceModes.Camera)
                        lt = rrlrrl.r;

                    break;

                case 2:
                    hfd = reader.lrttrt<avk>();
                    ll = reader.ltlltt<avl>((avl)1);
                    lr = reader.ltlltt<SourceModes>((SourceModes)0);
                    rr = t.t;
                    needsAfPointOffset = true;
                    if (lr == SourceModes.Camera)
                        lt = rrlrrl.r;

                    break;

                case 3:
                    hfd = reader.lrttrt<avk>();
                    ll = reader.ltlltt<avl>((avl)1);
                    lr = reader.ltlltt<SourceModes>((SourceModes)0);
                    rr = reader.ltlltt<t>((t)0xFF);
                    needsAfPointOffset = true;
                    if (lr == SourceModes.Camera)
                        lt = rrlrrl.r;

                    break;

                case 4:
                    hfd = reader.lrttrt<avk>();
                    ll = reader.ltlltt<avl>((avl)1);
                    lr = reader.ltlltt<SourceModes>((SourceModes)0);
                    rr = reader.ltlltt<t>((t)0xFF);
                    this.tt = reader.lrtttl<tltttt.ll>();
                    needsAfPointOffset = true;
                    if (lr == SourceModes.Camera)
                        lt = rrlrrl.r;

                    break;

                case 5:
                    hfd = reader.lrttrt<avk>();
                    hfe = reader.lrtltl();
                    ll = reader.ltlltt<avl>((avl)1);
                    lr = reader.ltlltt<SourceModes>((SourceModes)0);
                    rr = reader.ltlltt<t>((t)0xFF);
                    this.tt = reader.lrtttl<tltttt.ll>();
                    needsAfPointOffset = true;
                    if (lr == SourceModes.Camera)
                        lt = rrlrrl.r;

                    break;

                case 6:

                    hfd = reader.lrttrt<avk>();
                    hfe = reader.lrtltl();
                    ll = reader.ltlltt<avl>((avl)1);
                    lr = reader.ltlltt<SourceModes>((SourceModes)0);
                    rr = reader.ltlltt<t>((t)0xFF);
                    this.tt = reader.lrtttl<tltttt.ll>();
                    // Version 6 differs from version 5 only in not setting needsAfPointOffset.
                    if (lr == SourceModes.Camera)
                        lt = rrlrrl.r;

                    break;

                case 7:
                    hfd = reader.lrttrt<avk>();
                    hfe = reader.lrtltl();
                    ll = reader.ltlltt<avl>((avl)1);
                    lr = reader.ltlltt<SourceModes>((SourceModes)0);
                    rr = reader.ltlltt<t>((t)0xFF);
                    this.tt = reader.lrtttl<tltttt.ll>();
                    // Version 7 reads lt and rl from the record instead of deriving lt from lr.
                    lt = reader.ltlltt<rrlrrl>();
                    rl = reader.lrrttl();
                    break;

                default:
                    throw new System.Exception("Invalid Version");

            }





            reader.Dispose();
        }
    }
}
