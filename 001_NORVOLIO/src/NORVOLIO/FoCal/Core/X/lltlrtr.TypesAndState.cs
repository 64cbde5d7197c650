/*
 * Holds the nested record and parser types of a camera-control class, plus accessors that read and
 * write two camera custom-function values. Each event parser wraps its raw payload in an rlllllr
 * reader and takes fields in a fixed order, often ending with a zero-terminated name. The settings
 * snapshot bjw writes its two dictionaries and six nullable values after a version byte, and reads
 * them back in that order. The hz_ flag uses GetSbhpStore to pick which custom function it uses,
 * then reads or writes through hw_ or hx_. Each of those checks camera support before it touches
 * any data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using NORVOLIO.Canon;
using NORVOLIO.Debugging;
using SharpCompress.Readers.Zip;

namespace NORVOLIO.FoCal.Core.X
{
    internal abstract partial class lltlrtr : ttltrl, tltlrl
    {
        #region Debugging / Threading

        /// <summary>
        /// One logger for the whole class; the nested types reach it as lltlrtr.ijz, so their
        /// output shares one category.
        /// </summary>
        private static NORVOLIO.Debugging.Logger ijz = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
        private static System.Collections.Generic.HashSet<DebugLevels> ikc = null;
        private static System.Threading.Mutex iks = new Mutex();

        #endregion

        /// <summary>
        /// Readonly fixes only the array reference, so callers can still overwrite single elements
        /// of this shared public array.
        /// </summary>
        public static readonly string[] ilb = new[] { "EF-S", "EF", "TS-E", "MP-E" };

        /// <summary>
        /// The Unix epoch, marked as UTC, so values added to it are not read as local time.
        /// </summary>
        private static readonly DateTime ili = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        #region Properties

        /// <summary>
        /// An explicit interface implementation that just forwards to the base class member tt, so
        /// it adds no state of its own.
        /// </summary>
        bool tltlrl.llrlt => base.tt;

        #endregion

        /// <summary>
        /// Describes one object on the camera: handle l, size r, destination t, format ll and
        /// capture data. ToString pads the handle to eight hex digits, so l = 0x1A prints as
        /// ID=0000001A.
        /// </summary>
        private class bjc : tltlrr
        {
            public uint l = 0;
            public ulong r = 0;
            public tltllr.CameraObjectDestination t;
            public tltllr.FormatKind ll;
            private tltllr.CameraCaptureData lr;

            public tltllr.CameraCaptureData lltrr
            {
                get { return this.lr; }
                set { this.lr = value; }
            }

            public override string ToString()
            {
                return $"{{ID={this.l:X8},Size={this.r},Loc={this.t}}}";
            }
        }

        /// <summary>
        /// Nine independent flags, all false until set; ToString prints one labelled line per flag,
        /// in field order.
        /// </summary>
        private class bjd
        {
            public bool l = false;
            public bool r = false;
            public bool t = false;
            public bool ll = false;
            public bool lr = false;
            public bool lt = false;
            public bool rl = false;
            public bool rr = false;
            public bool rt = false;

            public override string ToString()
            {
                var builder = new StringBuilder();
                builder.AppendLine("LiveView: " + this.l.ToString());
                builder.AppendLine("LiveViewFocusDrive: " + this.r.ToString());
                builder.AppendLine("FocusPointInfo: " + this.t.ToString());
                builder.AppendLine("AFMAFromPC: " + this.ll.ToString());
                builder.AppendLine("ColourTemp: " + this.lr.ToString());
                builder.AppendLine("SpotMetering: " + this.lt.ToString());
                builder.AppendLine("MirrorLockup: " + this.rl.ToString());
                builder.AppendLine("LiveViewAF: " + this.rr.ToString());
                builder.AppendLine("LensExchangeHistory: " + this.rt.ToString());
                return builder.ToString();
            }
        }

        private class bje
        {
            private ushort img = 0;
            private ushort r = 0;
            public ushort t { get => this.img; private set => this.img = value; }
            public ushort ll { get => this.r; private set => this.r = value; }

            /// <summary>
            /// Splits a packed 32-bit id into its high and low halves. For example, 0x00020005
            /// gives t = 2 and ll = 5.
            /// </summary>
            public static lltlrtr.bje l(uint packedId)
            {
                var result = new bje();
                result.t = (ushort)(packedId >> 16);
                result.ll = (ushort)(packedId & 0xFFFF);
                return result;
            }

            public override string ToString()
            {
                return $"PhysicalID={this.t}, LogicalID={this.ll}";
            }
        }

        private class bjf : trtttl<uint>
        {
            public bjf(trtrrr camera) : base(camera, "Shutter Type")
            { }

            /// <summary>
            /// Raw value 0 maps to Electronic1st_Curtain, 2 to Mechanical and 3 to Electronic; 1
            /// has no member, so the lookup table below has no entry for it.
            /// </summary>
            public enum bjg : uint
            {
                // ReSharper disable InconsistentNaming
                Mechanical = 0x00000002,
                Electronic1st_Curtain = 0,
                Electronic = 0x00000003,
                // ReSharper restore InconsistentNaming
            }

            /// <summary>
            /// Each entry pairs a raw camera value with a trttrt.l member and its display text;
            /// lrrlr hands this table to the trtttl base class.
            /// </summary>
            private static readonly ttllll<uint, trttrt.l>[] l =
            {
                new ttllll<uint, trttrt.l>((uint)bjg.Mechanical, trttrt.l.l, "Mechanical"),
                new ttllll<uint, trttrt.l>((uint)bjg.Electronic1st_Curtain, trttrt.l.r, "Electronic 1st Curtain"),
                new ttllll<uint, trttrt.l>((uint)bjg.Electronic, trttrt.l.t, "Electronic"),
            };

            protected override ttllll<uint, trttrt.l>[] lrrlr => l;
        }

        /// <summary>
        /// Base of the parsed event types, holding the event code l; the protected constructor
        /// means only derived types create it.
        /// </summary>
        internal class bjh
        {
            public uint l = 0;

            protected bjh(uint eventCode)
            {
                this.l = eventCode;
            }
        }

        internal class bji : bjh
        {
            public uint r = 0;
            public uint t = 0;
            public uint ll = 0;
            public ushort lr = 0;
            public uint lt = 0;
            public string rl;

            public override string ToString()
            {
                var builder = new StringBuilder();
                builder.AppendLine("ObjectAddedExEvent");
                builder.AppendLine("  ID=0x" + this.r.ToString("X"));
                builder.AppendLine("  Parent=0x" + this.ll.ToString("X"));
                builder.AppendLine("  Format=0x" + this.lr.ToString("X"));
                builder.AppendLine("  StorageID=0x" + this.t.ToString("X"));
                builder.AppendLine("  CompressedSize=" + this.lt.ToString());
                builder.AppendLine("  Filename=" + this.rl);
                return builder.ToString();
            }

            /// <summary>
            /// The hex dump is always logged at Debug level, not only when Events is on. Layout: ID
            /// at offset 0, storage at 4, 16-bit format at 8, then a skipped 16-bit field and two
            /// skipped uints. Size sits at 20, a skipped uint at 24 and the parent at 28, and the
            /// name starts at 32.
            /// </summary>
            public bji(uint eventCode, byte[] data) : base(eventCode)
            {
                var builder = new StringBuilder();
                builder.Append("ObjectAddedEx Data: ");
                foreach (var value in data)
                {
                    builder.Append($"{value:X2}" + " ");
                }
                lltlrtr.ijz.Debug(builder.ToString());
                lltlrtr.ijz.Debug(rrllltl.t(data));
                var reader = new rlllllr(data);
                this.r = reader.ReadUInt32();
                this.t = reader.ReadUInt32();
                this.lr = reader.ReadUInt16();
                reader.ReadUInt16();
                reader.ReadUInt32();
                reader.ReadUInt32();
                this.lt = reader.ReadUInt32();
                reader.ReadUInt32();
                this.ll = reader.ReadUInt32();
                builder = new StringBuilder();

                // Each byte becomes one char directly, so values 0x00 to 0xFF map to U+0000 to
                // U+00FF and no multi-byte decoding takes place. The first zero byte ends the name
                // and is consumed.
                while (true)
                {
                    byte character = reader.ReadByte();

                    if (character == 0)
                        break;

                    builder.Append((char)character);
                }

                this.rl = builder.ToString();
            }
        }

        internal class bjj : bjh
        {
            public uint r = 0;
            public uint t = 0;
            public ushort lr = 0;
            public ushort rr = 0;
            public uint rt = 0;
            public uint tl = 0;
            /// <summary>
            /// Size is held as 64 bits here, unlike the 32-bit size in bji, so objects of 4 GiB or
            /// more can be reported.
            /// </summary>
            public ulong lt = 0;
            public uint tr = 0;
            public uint tt = 0;
            public string rl;

            public override string ToString()
            {
                var dataBuilder = new StringBuilder();
                dataBuilder.AppendLine("ObjectAddedEx64Event");
                dataBuilder.AppendLine($"  ID=0x{r:X8}");
                dataBuilder.AppendLine($"  StorageID=0x{t:X8}");
                dataBuilder.AppendLine($"  Format=0x{lr:X4}");
                dataBuilder.AppendLine($"  Unknown1={rr:X4}");
                dataBuilder.AppendLine($"  Unknown2={rt:X8}");
                dataBuilder.AppendLine($"  Unknown3={tl:X8}");
                dataBuilder.AppendLine($"  CompressedSize={lt}");
                dataBuilder.AppendLine($"  Unknown4={tr:X8}");
                dataBuilder.AppendLine($"  Unknown5={tt:X8}");
                dataBuilder.AppendLine("  Filename=" + rl);
                return dataBuilder.ToString();
            }

            /// <summary>
            /// Layout: ID at offset 0, storage at 4, format at 8 and rr at 10, both 16-bit. Then rt
            /// at 12, tl at 16, the 64-bit size at 20, tr at 28 and tt at 32, and the
            /// zero-terminated name from offset 36. Every field is kept, where bji discards
            /// several.
            /// </summary>
            public bjj(uint eventCode, byte[] data) : base(eventCode)
            {
                var builder = new StringBuilder();
                builder.AppendLine("ObjectAddedEx64 Data: ");
                foreach (var value in data)
                {
                    builder.Append($"{value:X2}" + " ");
                }
                lltlrtr.ijz.Debug(builder.ToString());
                lltlrtr.ijz.Debug(rrllltl.t(data));
                var reader = new rlllllr(data);
                this.r = reader.ReadUInt32();
                this.t = reader.ReadUInt32();
                this.lr = reader.ReadUInt16();
                this.rr = reader.ReadUInt16();
                this.rt = reader.ReadUInt32();
                this.tl = reader.ReadUInt32();
                this.lt = reader.ReadUInt64();
                this.tr = reader.ReadUInt32();
                this.tt = reader.ReadUInt32();
                builder = new StringBuilder();

                while (true)
                {
                    byte character = reader.ReadByte();
                    if (character == 0)
                        break;

                    builder.Append((char)character);
                }

                this.rl = builder.ToString();
            }
        }

        internal class bjk : bjh
        {
            public uint r = 0;
            public uint t = 0;
            public uint lr = 0;
            public uint lt = 0;
            public string rl;

            public override string ToString()
            {
                var builder = new StringBuilder();
                builder.AppendLine("ObjectEvent");
                builder.AppendLine("  ID=0x" + this.r.ToString("X"));
                builder.AppendLine("  Format=0x" + this.lr.ToString("X"));
                builder.AppendLine("  StorageID=0x" + this.t.ToString("X"));
                builder.AppendLine("  CompressedSize=" + this.lt.ToString());
                builder.AppendLine("  Filename=" + this.rl);
                return builder.ToString();
            }

            /// <summary>
            /// Here the format is a full uint and comes second, before storage, where bji reads
            /// storage first and the format as 16 bits. After the size, one uint is skipped, so the
            /// name starts at offset 20. The hex dump appears only when Events logging is on.
            /// </summary>
            public bjk(uint eventCode, byte[] data) : base(eventCode)
            {
                if (lltlrtr.rlt(DebugLevels.Events))
                {
                    var builder = new StringBuilder();
                    builder.Append("ObjectEvent Data: ");
                    foreach (var value in data)
                    {
                        builder.Append(value.ToString("X2") + " ");
                    }
                    lltlrtr.ijz.Debug(builder.ToString());
                    lltlrtr.ijz.Debug(rrllltl.t(data));
                }

                var reader = new rlllllr(data);
                this.r = reader.ReadUInt32();
                this.lr = reader.ReadUInt32();
                this.t = reader.ReadUInt32();
                this.lt = reader.ReadUInt32();
                reader.ReadUInt32();
                var nameBuilder = new StringBuilder();

                while (true)
                {
                    byte character = reader.ReadByte();

                    if (character == 0)
                        break;

                    nameBuilder.Append((char)character);
                }

                this.rl = nameBuilder.ToString();
            }
        }

        internal class bjl : bjh
        {
            /// <summary>
            /// The first uint is a length compared with the payload size. If they are equal, only a
            /// warning is logged. If the payload is four bytes shorter than the length, a 16-bit
            /// flag word is read and decoded. Any other size logs an error. The version only
            /// appears in the log text.
            /// </summary>
            public bjl(uint version, uint eventCode, byte[] data) : base(eventCode)
            {
                var builder = new StringBuilder();
                builder.Append($"OLCInfoChanged Data (Version {version}: ");
                foreach (var value in data)
                {
                    builder.Append($"{value:X2}" + " ");
                }

                var reader = new rlllllr(data);
                uint length = reader.ReadUInt32();
                if (data.Length == length)
                {
                    lltlrtr.ijz.Warning("Unhandled length for OLC Info");
                }
                else if (data.Length == length - 4)
                {
                    // For example, flags 0x000A set bits 2 and 8, so " <ShutterSpeed> " and "
                    // <ISO> " are appended; bits above 8 are ignored.
                    ushort flags = reader.ReadUInt16();
                    builder.AppendLine();
                    if ((flags & 1) != 0)
                    {
                        builder.Append(" <State> ");
                    }

                    if ((flags & 2) != 0)
                    {
                        builder.Append(" <ShutterSpeed> ");
                    }

                    if ((flags & 4) != 0)
                    {
                        builder.Append(" <Aperture> ");
                    }

                    if ((flags & 8) != 0)
                    {
                        builder.Append(" <ISO> ");
                    }
                }
                else
                {
                    lltlrtr.ijz.Error("Unexpected length for OLC Info");
                }

                // Logged at Info on every path, so even a rejected payload leaves its hex dump in
                // the log.
                lltlrtr.ijz.Info(builder.ToString());
            }

            public override string ToString()
            {
                return "OLCInfoChanged";
            }

            public enum bjm
            {
                LowLight = 0,
                LongExpNR = 1,
                HighISONR = 2,
                DigitalLens = 3,
            }
        }

        internal class bjn : bjh
        {
            public uint lll;

            public byte[] llr;

            /// <summary>
            /// The first uint is the property ID; everything after it is copied to llr, to be
            /// decoded later by whoever handles that property.
            /// </summary>
            public bjn(uint eventCode, byte[] data) : base(eventCode)
            {
                var reader = new rlllllr(data);
                this.lll = reader.ReadUInt32();

                if (lltlrtr.rlt(DebugLevels.Events))
                {
                    lltlrtr.ijz.Info(">>> Property Event for " + this.lll.ToString("X"));
                }

                this.llr = reader.ReadBytes(reader.Remaining);
            }

            /// <summary>
            /// Names come from lltlrrt.ll for the event code and lltlrrt.l for the property ID. X4
            /// pads the ID to at least four hex digits, and longer IDs print in full.
            /// </summary>
            public override string ToString()
            {
                var builder = new StringBuilder();
                builder.Append("Event Type: ");
                builder.Append(lltlrrt.ll(this.l));
                builder.AppendLine();
                builder.Append("  PropertyID: ");
                builder.Append(this.lll.ToString("X4"));
                builder.Append(" (" + lltlrrt.l(this.lll) + ")");
                builder.AppendLine();
                builder.Append("Data: ");
                builder.AppendLine(rrllltl.t(this.llr));
                builder.AppendLine();
                return builder.ToString();
            }
        }

        internal class bjo : bjh
        {
            // camera states
            public uint l => this.llt;

            private readonly uint llt;

            /// <summary>
            /// The payload's first uint is the camera state; any bytes after it are ignored. Each
            /// status change is logged at Info with its hex dump.
            /// </summary>
            public bjo(uint eventCode, byte[] data) : base(eventCode)
            {
                lltlrtr.ijz.Info("Camera Status Changed");

                lltlrtr.ijz.Info(rrllltl.t(data));
                var reader = new rlllllr(data);
                this.llt = reader.ReadUInt32();
            }

            public override string ToString()
            {
                return $"CameraState={this.l}";
            }
        }

        private class bjq
        {
            public trtrrt l;
            public trtrrt r;
            public bool t;
            public bool ll;
        }

        private class bjr
        {
            public uint l;
            public uint r;
            public rlrrrr t;

            /// <summary>
            /// 24 bytes is exactly two uints plus the four ints of the rectangle. The check comes
            /// before any read, so on failure the reader's position is unchanged.
            /// </summary>
            public bjr(rlllllr reader)
            {
                if (reader.Remaining < 24)
                    throw new System.Exception("Invalid data for LVFP");

                this.l = reader.ReadUInt32();
                this.r = reader.ReadUInt32();
                this.t = new rlrrrr(reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32());
            }

            public override string ToString()
            {
                var builder = new System.Text.StringBuilder();
                builder.Append("{a=");
                builder.Append(this.l);
                builder.Append(",b=");
                builder.Append(this.r);
                builder.Append(",Rect=");
                builder.Append(this.t);
                builder.Append("}");
                return builder.ToString();
            }
        }

        private class bjs
        {
            public tltllr.EVFZoomValue? l = null;
        }

        /// <summary>
        /// A settings snapshot: two dictionaries keyed by lltlltt plus six nullable scalars. It
        /// converts to bytes with rtt, back with tll, and to display text with l.
        /// </summary>
        private class bjw : rltrrtl
        {
            public int? imj = null;
            public int? ll = null;
            public int? lr = null;
            public bool? lt = null;
            public uint? rl = null;
            public uint? rr = null;

            /// <summary>
            /// The format version, written as the first byte by rtt; tll throws for any other
            /// value.
            /// </summary>
            private const int rt = 1;

            /// <summary>
            /// The six fixed keys go in first, then one entry per dictionary item, named through
            /// lltlltl.l. Raw numbers show both decimal and hex, so 26 becomes "26 (0x1A)".
            /// Dictionary.Add throws if two entries end up with the same name.
            /// </summary>
            public Dictionary<string, string> l()
            {
                var result = new Dictionary<string, string>();
                result.Add("SPAD", rlttlll.t.r((double?)this.imj));
                result.Add("TPAD_Wide", rlttlll.t.r((double?)this.ll));
                result.Add("TPAD_Tele", rlttlll.t.r((double?)this.lr));
                result.Add("MLU", this.lt.HasValue ? this.lt.Value.ToString() : "null");
                result.Add("SBHPCC", this.rl.HasValue ? this.rl.Value.ToString() : "null");
                result.Add("SBHPCFN", this.rr.HasValue ? this.rr.Value.ToString() : "null");

                foreach (var pair in this.imh)
                {
                    result.Add(lltlltl.l(pair.Key), $"{pair.Value} (0x{pair.Value:X})");
                }

                foreach (var pair in this.imi)
                {
                    result.Add(lltlltl.l(pair.Key), rrllltl.l(pair.Value));
                }

                return result;
            }

            /// <summary>
            /// Writes the count first, then each key followed by its value. ReadDictionary relies
            /// on this exact order.
            /// </summary>
            private void WriteDictionary<T>(rltrrrt writer, Dictionary<lltlltt, T> values, Action<T> writeValue)
            {
                writer.lrrltl(values.Count);

                foreach (var pair in values)
                {
                    writer.lrrrrt(pair.Key);
                    writeValue(pair.Value);
                }
            }

            private Dictionary<lltlltt, T> ReadDictionary<T>(rltrrrr reader, Func<T> readValue)
            {
                var result = new Dictionary<lltlltt, T>();

                // The count is read once at the start, so the loop runs exactly as many times as
                // entries were written, even when some are dropped.
                for (int count = reader.lrrttr(), index = 0; index < count; index++)
                {
                    var key = reader.ltlltt<lltlltt>(lltlltt.rlttt);

                    // An unknown key is dropped; its value is still read so later entries stay in
                    // position.
                    if (key == lltlltt.rlttt)
                    {
                        lltlrtr.ijz.Warning("WARNING: Unrecognised EDPC in camera settings");
                        readValue();
                        continue;
                    }

                    // Add throws on a duplicate key, so a stream that repeats a key fails the
                    // whole load.
                    result.Add(key, readValue());
                }

                return result;
            }

            public Dictionary<lltlltt, uint> imh = new Dictionary<lltlltt, uint>();

            public Dictionary<lltlltt, byte[]> imi = new Dictionary<lltlltt, byte[]>();

            public bjw()
            {
            }

            /// <summary>
            /// Order: imh, imi, then imj, ll, lr, lt, rl and rr. tll reads the same sequence, so
            /// any change here must be matched there and should come with a new rt.
            /// </summary>
            public byte[] rtt()
            {
                rltrrrt writer = new rltrrrl((byte)rt);
                this.WriteDictionary(writer, this.imh, value =>
                {
                    writer.lrrltl(value);
                });
                // The same writer overload name is used for byte arrays as for uints; C# picks the
                // overload from the value's type.
                this.WriteDictionary(writer, this.imi, value =>
                {
                    writer.lrrltl(value);
                });
                writer.lrrltl(this.imj);
                writer.lrrltl(this.ll);
                writer.lrrltl(this.lr);
                writer.lrrltl(this.lt);
                writer.lrrltl(this.rl);
                writer.lrrltl(this.rr);
                return writer.lrrlrt(true);
            }

            /// <summary>
            /// Rebuilds the snapshot from rtt output. A version mismatch throws before any field
            /// changes, so the existing state is kept. Both dictionaries are replaced outright
            /// rather than merged.
            /// </summary>
            public void tll(byte[] data)
            {
                byte version;
                rltrrrr reader = new rltrrrl(data, out version);

                if (version != rt)
                {
                    throw new System.Exception("Invalid version");
                }

                this.imh = this.ReadDictionary<uint>(reader, () => reader.lrtltr());
                this.imi = this.ReadDictionary<byte[]>(reader, () => reader.lrtltl());
                this.imj = reader.lrtltt();
                this.ll = reader.lrtltt();
                this.lr = reader.lrtltt();
                this.lt = reader.lrtrtr();
                this.rl = reader.lrtrll();
                this.rr = reader.lrtrll();
                reader.Dispose();
            }
        }

        #region State Information

        private class biz
        {
            public int? l = null;
            public int r = 0;
            public int t = 0;
            public uint ll = 0;
            public int lr = 0;
        }

        /// <summary>
        /// Both accessors go through the same checks on custom function 1793: hy_ must be set, the
        /// function must exist, its values must not be null, and there must be exactly one value.
        /// Each failure throws a different exception.
        /// </summary>
        private uint hw_
        {
            get
            {
                if (!this.hy_)
                {
                    lltlrtr.ijz.Error("Camera does NOT support SBHP control");
                    throw new llltlrr("Camera does not support SBHP control");
                }

                if (!this.HasCustomFunction(1793u, 0))
                {
                    throw new System.NotSupportedException("SBHP CFN is not available");
                }

                var values = this.GetCustomFunctionValues(1793u, 0);

                if (values == null)
                {
                    throw new System.Exception("Unable to obtain SBHP CFN data");
                }

                if (values.Length != 1)
                {
                    throw new System.Exception("Unexpected data length for SBHP");
                }

                return values[0];
            }
            set
            {
                if (!this.hy_)
                {
                    lltlrtr.ijz.Error("Camera does NOT support SBHP control");
                    throw new llltlrr("Camera does not support SBHP control");
                }

                if (!this.HasCustomFunction(1793u, 0))
                {
                    throw new System.NotSupportedException("SBHP CFN is not available");
                }

                var values = this.GetCustomFunctionValues(1793u, 0);

                if (values == null)
                {
                    throw new System.Exception("Unable to obtain SBHP CFN data");
                }

                if (values.Length != 1)
                {
                    throw new System.Exception("Unexpected data length for SBHP");
                }

                // The current array is read first and only element 0 is replaced, so the write
                // always sends a full array of the length the camera reported.
                values[0] = value;
                this.SetCustomFunctionData(1793u, values, lltlrtr.bjv.l, 2500);
            }
        }

        /// <summary>
        /// Works like hw_, but on custom function 1804, using element 1 and needing at least two
        /// values. The setter writes back every other element exactly as it was read.
        /// </summary>
        private uint hx_
        {
            get
            {
                if (!this.hy_)
                {
                    lltlrtr.ijz.Error("Camera does NOT support SBHP control");
                    throw new llltlrr("Camera does not support SBHP control");
                }

                if (!this.HasCustomFunction(1804u, 0))
                {
                    throw new System.NotSupportedException("SBHP CC is not available");
                }

                var values = this.GetCustomFunctionValues(1804u, 0);

                if (values == null)
                {
                    throw new System.Exception("Unable to obtain SBHP CC data");
                }

                if (values.Length < 2)
                {
                    throw new System.Exception("Unexpected data length for SBHP CC data");
                }

                return values[1];
            }
            set
            {
                if (!this.hy_)
                {
                    lltlrtr.ijz.Error("Camera does NOT support SBHP control");
                    throw new llltlrr("Camera does not support SBHP control");
                }

                if (!this.HasCustomFunction(1804u, 0))
                {
                    throw new System.NotSupportedException("SBHP CC is not available");
                }

                var values = this.GetCustomFunctionValues(1804u, 0);

                if (values == null)
                {
                    throw new System.Exception("Unable to obtain SBHP CC data");
                }

                if (values.Length < 2)
                {
                    throw new System.Exception("Unexpected data length for SBHP CC data");
                }

                values[1] = value;
                this.SetCustomFunctionData(1804u, values, lltlrtr.bjv.l, 2500);
            }
        }


        /// <summary>
        /// A null iko.tl counts as unsupported, so hw_ and hx_ throw llltlrr.
        /// </summary>
        private bool hy_ => this.iko.tl.GetValueOrDefault();

        /// <summary>
        /// If the camera has both functions, 1793 wins. If it has neither, the result is bjy.l,
        /// which hz_ treats as an error in both accessors.
        /// </summary>
        private bjy GetSbhpStore()
        {
            if (this.HasCustomFunction(1793u, 0))
                return bjy.r;

            if (this.HasCustomFunction(1804u, 0))
                return bjy.t;

            return bjy.l;
        }

        /// <summary>
        /// The setter does not check hy_ itself; hw_ and hx_ do, so an unsupported camera still
        /// throws llltlrr from there.
        /// </summary>
        private bool hz_
        {
            set
            {
                var store = this.GetSbhpStore();

                if (store == lltlrtr.bjy.r)
                {
                    // With iko.lt set, false is stored as 2; without it, false is stored as 3.
                    // True is stored as 0 either way.
                    if (this.iko.lt)
                    {
                        if (value)
                        {
                            this.hw_ = 0;
                        }
                        else
                        {
                            this.hw_ = 2;
                        }
                    }
                    else
                    {
                        if (value)
                        {
                            this.hw_ = 0;
                        }
                        else
                        {
                            this.hw_ = 3;
                        }
                    }
                }
                else if (store == lltlrtr.bjy.t)
                {
                    // For function 1804, true is stored as 0 and false as 1.
                    if (value)
                    {
                        this.hx_ = 0;
                    }
                    else
                    {
                        this.hx_ = 1;
                    }
                }
                else
                {
                    throw new System.Exception("Unable to determine SBHP store");
                }
            }
            // This reverses the setter's mapping. With iko.lt set, 0, 1 and 4 read as true, so a
            // stored 2 reads as false. Without it, 0 and 2 read as true, so a stored 3 reads as
            // false. Either way, writing a value and reading it back gives the same flag.
            get
            {
                var store = this.GetSbhpStore();
                var alternateMapping = this.iko.lt;

                if (store == lltlrtr.bjy.r)
                {
                    var current = this.hw_;

                    if (alternateMapping)
                    {
                        return current == 0 || current == 1 || current == 4;
                    }
                    else
                    {
                        return current == 0 || current == 2;
                    }
                }
                else if (store == lltlrtr.bjy.t)
                {
                    // Only a stored 0 reads as true, so any nonzero value in element 1 gives
                    // false.
                    return this.hx_ == 0;
                }
                else
                {
                    throw new System.Exception("Unable to determine SBHP store");
                }
            }
        }

        #endregion
    }
}
