/*
 * Describes a lens by an optional 16-bit id, two values kept in half-steps and either an aperture
 * range or a single aperture in tenths. It can score two such lenses against each other, write one
 * as a short hex code and read it back, or build one from parsed text. Beside it sit a
 * colon-separated text file that maps uint keys to a manufacturer and a name, serialisable name
 * tables grouped into a versioned database, and a decoder that turns a raw focus-info buffer into
 * focus rectangles placed around the frame centre. The rest are interpreters that read and write
 * one camera setting through an accessor and map its raw codes to typed values through tables of
 * rows.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common;

/// <summary>
/// Equality is approximate: Equals delegates to trltr, whose score is a product of 0-or-1 factors,
/// so two lenses are equal only when every part that was compared matched.
/// </summary>
internal class trrttl : trlrtr, System.IEquatable<trlrtr>
{
    /// <summary>
    /// Stored doubled. ToString halves it, so 100 shows as 50. trltt writes it as three hex digits,
    /// which DecodeVersionA reads back as a fixed-width field, so the code round-trips only up to
    /// 0xFFF (4095).
    /// </summary>
    public ushort hxm; // value is the number of half-steps
    public ushort hxn; // value is the number of half-steps
    /// <summary>
    /// Aperture range in tenths, low end in t and high end in ll, so 18 and 56 mean 1.8 and 5.6.
    /// When it is set, ToString and trltt use it and ignore hxp.
    /// </summary>
    public lttttlr<byte> hxo;
    /// <summary>
    /// Single aperture in tenths, used when hxo is null. trltt reads hxp.Value in that case, so at
    /// least one of hxo and hxp must be set before encoding.
    /// </summary>
    public byte? hxp;
    /// <summary>
    /// Optional id. A null on either side does not block a match in trltr, and it is written as 'X'
    /// in the code string.
    /// </summary>
    public ushort? hxq;

    /// <summary>
    /// Always trltrl.ll for this class.
    /// </summary>
    public trltrl lrllt { get { return trltrl.ll; } }

    /// <summary>
    /// Written first by trltt. The decoder t expects the string after this character, starting at
    /// the version letter 'A'.
    /// </summary>
    public const char hxr = 'S';

    /// <summary>
    /// Text form such as {id or ---, hxm/2, hxn/2, [low/10, high/10]} or [single/10]. With hxm 100
    /// and hxo (18, 56), the parts come from 50, 1.8 and 5.6 passed to the formatters.
    /// </summary>
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append("{");
        builder.Append(hxq != null ? hxq.ToString() : "---");
        builder.Append(",");
        builder.Append(tlrttt.r.r((hxm / (double)2)));
        builder.Append(",");
        builder.Append(tlrttt.r.r((hxn / (double)2)));
        builder.Append(",");
        if (hxo != null)
        {
            builder.Append("[");
            builder.Append(rlttllt.r.r((double)(hxo.t / 10f)));
            builder.Append(",");
            builder.Append(rlttllt.r.r((double)(hxo.ll / 10f)));
            builder.Append("]");
        }
        else
        {
            builder.Append("[");
            // hxp is nullable, so when both hxo and hxp are null the division yields null and the
            // formatter receives null.
            builder.Append(rlttllt.r.r((double?)(hxp / 10f)));
            builder.Append("]");
        }
        builder.Append("}");
        return builder.ToString();
    }

    /// <summary>
    /// Scores 1 for a match and 0 otherwise; detail is always left null. Ids are checked first,
    /// then the two half-step values, then the apertures in whichever of the four shapes both sides
    /// have.
    /// </summary>
    public float trltr(trlrtr value, out double? detail)
    {
        detail = null;

        trrttl other = value as trrttl;
        if (other == null)
        {
            throw new ArgumentException("Invalid argument for SLID comparison.");
        }

        // An id mismatch only vetoes the match when both sides carry an id; a missing id on either
        // side lets the remaining checks decide.
        if (hxq != null && other.hxq != null && hxq.Value != other.hxq.Value)
        {
            return 0;
        }

        float ret = 1f;

        // Half-step values must differ by less than 2: 100 against 101 scores 1, while 100 against
        // 102 scores 0.
        ret *= _compare(hxm, other.hxm);
        ret *= _compare(hxn, other.hxn);
        // When both sides have a range, both ends must be exactly equal, because the byte overload
        // of _compare allows no difference.
        if (hxo != null && other.hxo != null)
        {
            ret *= _compare(hxo.t, other.hxo.t);
            ret *= _compare(hxo.ll, other.hxo.ll);
        }
        else if (hxo != null && other.hxp != null)
        {
            // We have two apertures from our datum, and one aperture from the value passed in:
            // If that single aperture value lies on the interval range (inclusive), then we call that a match.

            byte low = hxo.t;
            // This branch multiplies nothing into ret: it either returns 0 or leaves the score
            // decided by the earlier checks. With a range of 18..56 the single value passes from
            // 15 to 59, so 14 fails. The bounds are computed as int, so a low end below 3 does not
            // wrap.
            byte high = hxo.ll;
            byte single = other.hxp.Value;
            // Inflate a bit to take account of rounding
            if (single < low - 3 || single > high + 3)
            {
                return 0;
            }
        }
        else if (other.hxo != null && hxp != null)
        {
            // The value passed in has two apertures, and our datum has one aperture:
            // If that single aperture value lies on the interval range (inclusive), then we call that a match.

            byte low = other.hxo.t;
            // Mirror of the previous branch with the roles swapped, so trltr gives the same result
            // whichever side holds the range.
            byte high = other.hxo.ll;
            byte single = hxp.Value;
            // Inflate a bit to take account of rounding
            if (single < low - 3 || single > high + 3)
            {
                return 0;
            }
        }
        else if (hxp != null && other.hxp != null)
        {
            ret *= _compare(hxp.Value, other.hxp.Value);
        }
        else
        {
            // Reached when either side has no aperture at all, or when this side has a range and
            // the other has neither a range nor a single value; the method throws instead of
            // scoring.
            throw new Exception("Cannot compare - missing aperture information");
        }

        return ret;
    }


    /// <summary>
    /// A tolerance of one half-step: returns 1 when |l - r| is 0 or 1.
    /// </summary>
    private float _compare(ushort l, ushort r)
    {
        return Math.Abs(l - r) < 2 ? 1 : 0;
    }

    private float _compare(byte l, byte r)
    {
        // Because the test is below 1, only equal bytes score 1.
        return Math.Abs(l - r) < 1 ? 1 : 0;
    }

    /// <summary>
    /// Layout is hxr, 'A', then either four hex digits of id or 'X', three hex digits each for hxm
    /// and hxn, then two hex digits per aperture. For example, no id, hxm 100, hxn 400 and range
    /// 18..56 give SAX0641901238.
    /// </summary>
    public string trltt()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append(hxr);
        builder.Append('A');

        if (hxq != null)
        {
            builder.Append(hxq.Value.ToString("X4"));
        }
        else
        {
            builder.Append('X');
        }

        builder.Append(hxm.ToString("X3"));
        builder.Append(hxn.ToString("X3"));

        if (hxo != null)
        {
            builder.Append(hxo.t.ToString("X2"));
            builder.Append(hxo.ll.ToString("X2"));
        }
        else
        {
            builder.Append(hxp.Value.ToString("X2"));
        }

        return builder.ToString();
    }

    /// <summary>
    /// Returns null for a null or empty input. Only the version letter is case-folded; the hex
    /// fields are parsed case-insensitively by NumberStyles.HexNumber.
    /// </summary>
    public static trrttl t(string code)
    {
        if (string.IsNullOrEmpty(code) || code.Length < 1)
        {
            return null;
        }

        char kind = char.ToUpper(code[0]);
        string rest = code.Substring(1);

        switch (kind)
        {
            case 'A':
                return DecodeVersionA(rest);
            default:
                throw new Exception("Unrecognised CLN coded string");
        }
    }

    /// <summary>
    /// Consumes the fields in the order trltt writes them. The number of characters left decides
    /// the aperture shape: 4 means a range and 2 means a single value. For example, X0641901238
    /// gives no id, 0x064, 0x190 and the range 0x12..0x38. Any other remainder throws, and
    /// Substring throws if the fixed-width fields run past the end.
    /// </summary>
    private static trrttl DecodeVersionA(string code)
    {
        int pos = 0;

        trrttl result = new trrttl();
        if (code.StartsWith("X"))
        {
            result.hxq = null;
            pos++;
        }
        else
        {
            ushort id;
            if (!ushort.TryParse(code.Substring(pos, 4), System.Globalization.NumberStyles.HexNumber, null, out id))
            {
                throw new Exception("Failed to parse");
            }
            pos += 4;
            result.hxq = id;
        }

        // Parses straight into the public field through out.
        if (!ushort.TryParse(code.Substring(pos, 3), System.Globalization.NumberStyles.HexNumber, null, out result.hxm))
        {
            throw new Exception("Failed to parse");
        }
        pos += 3;

        if (!ushort.TryParse(code.Substring(pos, 3), System.Globalization.NumberStyles.HexNumber, null, out result.hxn))
        {
            throw new Exception("Failed to parse");
        }
        pos += 3;

        int remaining = code.Length - pos;
        if (remaining == 4)
        {
            byte low;
            if (!byte.TryParse(code.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null, out low))
            {
                throw new Exception("Failed to parse");
            }
            pos += 2;
            byte high;
            if (!byte.TryParse(code.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null, out high))
            {
                throw new Exception("Failed to parse");
            }
            pos += 2;
            result.hxo = new lttttlr<byte>(low, high);
        }
        else if (remaining == 2)
        {
            byte aperture;
            if (!byte.TryParse(code.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null, out aperture))
            {
                throw new Exception("Failed to parse");
            }
            pos += 2;
            result.hxp = aperture;
        }
        else
        {
            throw new Exception("Failed to parse");
        }

        return result;
    }

    /// <summary>
    /// Builds a lens from text parsed by trlttl.rt. It needs lrl to be true and the four checked
    /// nullables to be present, and otherwise returns null. Values are scaled to half-steps and
    /// tenths, and Math.Round rounds halves to even, so 2.5 becomes 2. The result always has a
    /// range, and hxq and hxp stay null.
    /// </summary>
    public static trrttl lr(string text)
    {

        trlttl parsed = trlttl.rt(text);
        if (parsed.lrl && parsed.hub.HasValue && parsed.hua.HasValue && parsed.huc.HasValue && parsed.hud.HasValue)
        {
            trrttl ret = new trrttl
            {
                hxm = (ushort)Math.Round((double)(parsed.ltr.Value * 2)),
                hxn = (ushort)Math.Round((double)(parsed.ltt.Value * 2)),
                hxo = new lttttlr<byte>()
            };

            ret.hxo.t = (byte)Math.Round((double)(parsed.rll.Value * 10));
            ret.hxo.ll = (byte)Math.Round((double)(parsed.rlr.Value * 10));

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Parses text as lr does, then fills hxq and hxp from the reference only where the parsed lens
    /// lacks them. Since lr always sets hxo, a copied hxp sits beside the range, and ToString and
    /// trltt keep using the range.
    /// </summary>
    public static trrttl lt(string text, trlrtr reference)
    {
        trrttl ret = lr(text);
        if (ret == null)
        {
            return null;
        }

        trrttl other = reference as trrttl;
        if (other == null)
        {
            return ret;
        }

        if (ret.hxq == null) ret.hxq = other.hxq;
        if (ret.hxp == null) ret.hxp = other.hxp;

        return ret;
    }

    /// <summary>
    /// Returns false for a null or non-trrttl argument. Otherwise the 0.99 threshold separates a
    /// score of 1 from a score of 0. Any exception trltr throws for missing aperture data passes
    /// through.
    /// </summary>
    public bool Equals(trlrtr value)
    {
        trrttl other = value as trrttl;
        if (other == null)
        {
            return false;
        }

        double? detail;
        return trltr(other, out detail) > 0.99f;
    }
}

/// <summary>
/// Pairs a manufacturer with a name and compares by value. Equals and GetHashCode both use exactly
/// l and r, so they must change together.
/// </summary>
internal class trrttr
{
    public Manufacturers l;
    public string r;

    public override bool Equals(object obj)
    {
        trrttr other = obj as trrttr;
        if (other == null)
        {
            return false;
        }
        return this.l == other.l && this.r == other.r;
    }
    public override int GetHashCode()
    {
        // Standard multiply-and-add combining of the two fields' hashes; a null r hashes through
        // EqualityComparer without throwing.
        int hash = -1564567055;
        hash = hash * -1521134295 + l.GetHashCode();
        return hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(r);
    }
}

/// <summary>
/// Saves and loads a uint-keyed table as one key:manufacturer:name line per entry.
/// </summary>
internal class trrttt
{
    /// <summary>
    /// Overwrites the file. The manufacturer is written by its enum name so that r can Enum.Parse
    /// it back, and the name goes last, so a name containing colons still reads back intact.
    /// </summary>
    public static void l(string path, Dictionary<uint, trrttr> entries)
    {
        using (System.IO.TextWriter writer = System.IO.File.CreateText(path))
        {
            foreach (KeyValuePair<uint, trrttr> entry in entries)
            {
                StringBuilder line = new StringBuilder();
                line.Append(entry.Key);
                line.Append(":");
                line.Append(entry.Value.l.ToString());
                line.Append(":");
                line.Append(entry.Value.r);
                writer.WriteLine(line.ToString());
            }
        }
    }

    /// <summary>
    /// Blank lines are skipped. A line with fewer than two colons throws. uint.Parse and Enum.Parse
    /// throw on bad text, and Dictionary.Add throws on a repeated key. For example, 12:M:Lens:A
    /// reads as key 12, manufacturer M and name Lens:A, because only the first two colons split.
    /// </summary>
    public static Dictionary<uint, trrttr> r(string path)
    {
        Dictionary<uint, trrttr> result = new Dictionary<uint, trrttr>();

        using (System.IO.TextReader reader = System.IO.File.OpenText(path))
        {
            while (true)
            {
                string line = reader.ReadLine();
                if (line == null)
                {
                    break;
                }
                if (String.IsNullOrEmpty(line))
                {
                    continue;
                }
                int first = line.IndexOf(":");
                if (first == -1)
                {
                    throw new Exception("Invalid file");
                }
                int second = line.IndexOf(":", first + 1);
                if (second == -1)
                {
                    throw new Exception("Invalid file");
                }
                string keyText = line.Substring(0, first);
                string manufacturerText = line.Substring(first + 1, second - first - 1);
                string name = line.Substring(second + 1);

                uint key = uint.Parse(keyText);
                trrttr entry = new trrttr
                {
                    l = (Manufacturers)Enum.Parse(typeof(Manufacturers), manufacturerText),
                    r = name
                };
                result.Add(key, entry);
            }
        }

        return result;
    }
}


/// <summary>
/// One named entry with a source and an optional uint, stored in a versioned form. DoSerialisation
/// writes the three fields that case 2 of lrl reads back, in the same order.
/// </summary>
internal class trtlll : rltrtll
{
    public string ttll;
    public trltll.Sources ttlr;
    public uint? ttlt;

    private const byte Version = 2;


    public trtlll(string name, trltll.Sources source) : base(2, true)
    {
        this.ttll = name;
        this.ttlr = source;
    }

    public trtlll() : base(2, true)
    {
    }

    /// <summary>
    /// Version 1 data has no third field, so ttlt stays null for it. Any other version throws
    /// rltrrtr.
    /// </summary>
    protected override void lrl(int version, rltrrrr reader)
    {
        switch (version)
        {
            case 1:
                this.ttll = reader.lrrttl();
                this.ttlr = reader.ltlltt<trltll.Sources>(trltll.Sources.Unknown);
                break;
            case 2:
                this.ttll = reader.lrrttl();
                this.ttlr = reader.ltlltt<trltll.Sources>(trltll.Sources.Unknown);
                this.ttlt = reader.lrtrll();
                break;
            default:
                throw new rltrrtr("Invalid version");
        }
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
        writer.lrrltl(this.ttll);
        writer.lrrrrt(this.ttlr);
        writer.lrrltl(this.ttlt);
    }
}

/// <summary>
/// A table mapping strings to arrays of trtlll, with a date and an int written before it.
/// </summary>
internal class trtllt : rltrrtt
{
    public DateTime ttrl;
    public int ttrr;

    public Dictionary<string, trtlll[]> llllt;

    private const byte Version = 1;


    public trtllt() : base(1, true)
    {
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
        writer.lrrltl(this.ttrl);
        writer.lrrltl(this.ttrr);
        // A null dictionary and an empty one are both written as count 0, and DoDeserialisation
        // turns count 0 back into null, so an empty table reads back as null.
        if (this.llllt == null)
        {
            writer.lrrltl(0);
        }
        else
        {
            writer.lrrltl(this.llllt.Count);
            foreach (KeyValuePair<string, trtlll[]> entry in this.llllt)
            {
                writer.lrrltl(entry.Key);
                writer.lrrrrl(entry.Value);
            }
        }
    }

    protected override void DoDeserialisation(rltrrrr reader)
    {
        this.ttrl = reader.lrtrtt();
        this.ttrr = reader.lrrttr();
        // Key and array pairs follow the count in the same order DoSerialisation writes them. A
        // repeated key in the data makes Add throw.
        int count = reader.lrrttr();
        if (count == 0)
        {
            this.llllt = null;
        }
        else
        {
            this.llllt = new Dictionary<string, trtlll[]>();

            for (int i = 0; i < count; i++)
            {
                string key = reader.lrrttl();
                trtlll[] values = reader.lrtttt<trtlll>();
                this.llllt.Add(key, values);
            }
        }
    }

}


internal static class trtlrl
{
    public static void l()
    {
        string path = System.IO.Path.Combine("L:\\AFMAC\\branches\\FoCal_2019.29\\Photo\\NORVOLIO.FoCal.Tools\\FoCalToolsGUI_GDI\\bin\\Debug", "CLID.dat");
        byte[] data = System.IO.File.ReadAllBytes(path);
        trtllt database = new trtllt();
        database.tll(data);
    }
}



/// <summary>
/// One entry of trtltr.trrlr, that is, one storage on the camera.
/// </summary>
public class trtlrr
{
    public uint l;
    public string r;

    public ulong t;
    public ulong ll;

    public bool lr;
    public bool lt;
}


/// <summary>
/// Information about one object handle, as returned by trtltr.trrrr.
/// </summary>
public class trtltl
{
    public uint l;
    public uint r;
    public string t;

    public uint ll;

    public bool lr;
    public uint lt;
    public bool rl;
    public bool rr;

    public trtlrt rt;
}

/// <summary>
/// File access on a connected camera's cards: the storages (trrlr), the number of objects and
/// their handles on a storage (trrlt, trrrl), one object's information (trrrr) and its
/// thumbnail (trrrt).
/// </summary>
internal interface trtltr
{
    trtlrr[] trrlr();

    uint? trrlt(uint storageId);

    uint[] trrrl(uint storageId);

    trtltl trrrr(uint handle);

    byte[] trrrt(uint handle);
}

/// <summary>
/// Decodes a focus-info byte buffer into a FocusInfo whose point rectangles are placed relative to
/// the centre of a width-by-height area.
/// </summary>
internal class trtrll
{
    /// <summary>
    /// Unpacks count flags from 16-bit words, least significant bit first. With count 20, two words
    /// are read: flags 0 to 15 come from the first word and flags 16 to 19 from bits 0 to 3 of the
    /// second. At least one word is read even when count is 0, so the stream position moves by one
    /// word in that case.
    /// </summary>
    static bool[] ReadFlags(int count, tltllt reader)
    {
        bool[] flags = new bool[count];
        int bit = 0;
        ushort word = reader.ll();
        for (int i = 0; i < count; i++)
        {
            if (bit == 16)
            {
                word = reader.ll();
                bit = 0;
            }

            flags[i] = (((word >> bit) & 1) != 0);
            bit++;
        }
        return flags;
    }

    static public tltllr.FocusInfo r(byte[] data)
    {
        tltllt reader = new tltllt(data);
        // Skip trace byte
        reader.ll();

        if (data.Length < 20)
        {
            throw new Exception("Invalid data length (FI)");
        }

        ushort layout = reader.ll();
        ushort pointCount = reader.ll();
        ushort primaryCount = reader.ll();

        // The first primaryCount points are marked valid, so the count cannot exceed the total
        // number of points.
        if (primaryCount > pointCount)
        {
            throw new Exception("Invalid FI data");
        }
        ushort width = reader.ll();
        ushort height = reader.ll();
        // !!! - not sure what these are, but seems to work
        reader.ll();
        reader.ll();

        // The arrays are stored one after another, not interleaved per point: all widths, then all
        // heights, x offsets and y offsets, each a signed 16-bit value per point.
        short[] widths = new short[pointCount];
        for (int i = 0; i < pointCount; i++)
        {
            widths[i] = reader.lr();
        }

        short[] heights = new short[pointCount];
        for (int i = 0; i < pointCount; i++)
        {
            heights[i] = reader.lr();
        }

        short[] xs = new short[pointCount];
        for (int i = 0; i < pointCount; i++)
        {
            xs[i] = reader.lr();
        }

        short[] ys = new short[pointCount];
        for (int i = 0; i < pointCount; i++)
        {
            ys[i] = reader.lr();
        }

        // Both flag blocks follow the offsets; the first marks points that are just in focus and
        // the second marks selected points.
        bool[] firstFlags = ReadFlags(pointCount, reader);
        bool[] secondFlags = ReadFlags(pointCount, reader);

        tltllr.FocusInfo info = new tltllr.FocusInfo();
        info.PointsJustInFocus = 0;
        info.PointsSelected = 0;
        info.Status = 0;

        // Several layout codes share an area mode. Codes not listed, such as 3, leave AreaSetting
        // at its default value.
        switch (layout)
        {
            case 0:
                info.AreaSetting = tltllr.FocusInfo.AreaMode.Mode99;
                break;
            case 1:
            case 8:
            case 10:
                info.AreaSetting = tltllr.FocusInfo.AreaMode.Mode5;
                break;
            case 2:
            case 13:
                info.AreaSetting = tltllr.FocusInfo.AreaMode.Mode1;
                break;
            case 4:
                info.AreaSetting = tltllr.FocusInfo.AreaMode.Mode4;
                break;
            case 5:
            case 6:
                info.AreaSetting = tltllr.FocusInfo.AreaMode.Mode7;
                break;
            case 7:
            case 11:
            case 12:
            case 14:
                info.AreaSetting = tltllr.FocusInfo.AreaMode.Mode6;
                break;
            case 9:
                info.AreaSetting = tltllr.FocusInfo.AreaMode.Mode2;
                break;
        }

        info.Area = new rlrrrr(0, 0, width, height);
        // Integer halves of the area's gbe and gbf, used as the origin for the point offsets.
        rlrrlt centre = new rlrrlt(info.Area.gbe / 2, info.Area.gbf / 2);

        info.Points = new List<tltllr.FocusPoint>();
        for (int i = 0; i < pointCount; i++)
        {
            tltllr.FocusPoint point = new tltllr.FocusPoint();
            // x offsets are added and y offsets subtracted, so a positive y moves a point up.
            // Halving the size turns the centre into a top-left corner. With centre (3000, 2000),
            // x 100, y 200, width 50 and height 40, the rectangle starts at (3075, 1780).
            point.Rect = new rlrrrr(centre.gay + xs[i] - widths[i] / 2, centre.gaz - ys[i] - heights[i] / 2, widths[i], heights[i]);
            // Status counts the valid points, so it ends equal to primaryCount because
            // primaryCount is at most pointCount.
            point.IsValid = (i < primaryCount);
            point.IsSelected = secondFlags[i];
            point.IsJustInFocus = firstFlags[i];
            point.LiveViewFailed = false;
            point.IsLive = false;
            point.IAC = i;
            info.Points.Add(point);
            if (point.IsJustInFocus)
            {
                info.PointsJustInFocus++;
            }
            if (point.IsSelected)
            {
                info.PointsSelected++;
            }
            if (point.IsValid)
            {
                info.Status++;
            }
        }

        return info;
    }
}

/// <summary>
/// Holds the four delegates for one setting: read the current value, write one, list the offered
/// values and report the access level.
/// </summary>
internal class trtrlr
{
    private Func<trtrrt> getValue;
    private Action<trtrrt> setValue;
    private Func<trtrrt[]> getValues;
    private Func<ttlllr> getAccess;

    public Func<trtrrt> lr
    {
        get
        {
            return this.getValue;
        }
        private set
        {
            this.getValue = value;
        }
    }
    public Action<trtrrt> lt
    {
        get
        {
            return this.setValue;
        }
        private set
        {
            this.setValue = value;
        }
    }
    public Func<trtrrt[]> rl
    {
        get
        {
            return this.getValues;
        }
        private set
        {
            this.getValues = value;
        }
    }
    public Func<ttlllr> rr
    {
        get
        {
            return this.getAccess;
        }
        private set
        {
            this.getAccess = value;
        }
    }
    public trtrlr(Func<trtrrt> getValue, Action<trtrrt> setValue, Func<trtrrt[]> getValues, Func<ttlllr> getAccess)
    {
        this.lr = getValue;
        this.lt = setValue;
        this.rl = getValues;
        this.rr = getAccess;
    }
    /// <summary>
    /// The parameterless form leaves the three value delegates null and makes access return
    /// ttlllr.r, the value ttlllt.rr treats as the setting being absent.
    /// </summary>
    public trtrlr()
    {
        this.rr = () => ttlllr.r;
    }

}


/// <summary>
/// Wraps one raw value of type t. Equals requires the same closed type, so a trtrlt&lt;ushort&gt;
/// never equals a trtrlt&lt;uint&gt; holding the same number.
/// </summary>
internal class trtrlt<t> : trtrrt, System.IEquatable<trtrrt> where t : System.IEquatable<t>
{
    private t item;

    public t r
    {
        get
        {
            return this.item;
        }
        set
        {
            this.item = value;
        }
    }

    public trtrlt(t value)
    {
        this.r = value;
    }

    public bool Equals(trtrrt value)
    {
        trtrlt<t> other = value as trtrlt<t>;
        if (other == null)
        {
            return false;
        }
        // A null wrapped value compares unequal to everything, including another null.
        if (this.r == null)
        {
            return false;
        }
        return this.r.Equals(other.r);
    }

    /// <summary>
    /// Returns null for a null input. The input is enumerated twice, once by Count and once by
    /// foreach, so a sequence that yields different items each time can overrun or underfill the
    /// array.
    /// </summary>
    public static trtrlt<t>[] l(IEnumerable<t> values)
    {
        if (values == null)
        {
            return null;
        }

        trtrlt<t>[] result = new trtrlt<t>[values.Count()];
        int index = 0;
        foreach (t value in values)
        {
            result[index++] = new trtrlt<t>(value);
        }

        return result;
    }
}
/// <summary>
/// Base of the value interpreters: reads and writes one camera setting through its accessor and
/// turns the raw codes into values of type T and back. Subclasses say how a code maps to a value,
/// either in code or through a table of ttllll rows.
/// </summary>
public abstract class ttlllt<T> where T : struct
{
    /// <summary>
    /// Accessor for the setting: trrtr reads, trrtt writes, trtll lists the offered values and
    /// trtlr reports access.
    /// </summary>
    private readonly trtrrr source;
    private readonly string name;

    private protected ttlllt(trtrrr source, string name)
    {
        this.source = source;
        this.name = name;
    }

    /// <summary>
    /// Decodes a raw value into T, or null when the raw value has no meaning for this setting.
    /// </summary>
    public abstract T? trtlt(trtrrt l);

    /// <summary>
    /// Encodes a value of T into the raw form the camera accepts; table-driven subclasses throw
    /// when no row matches.
    /// </summary>
    public abstract trtrrt trtrl(T l);

    /// <summary>
    /// Default text is T's ToString of the decoded value, or null when it cannot be decoded.
    /// </summary>
    public virtual string trtrr(trtrrt l)
    {
        T? value = this.trtlt(l);
        return value?.ToString();
    }

    /// <summary>
    /// The raw value the camera holds now.
    /// </summary>
    public trtrrt lr
    {
        get
        {
            return this.source.trrtr();
        }
        set
        {
            // Only writes are guarded: rt must report the writable access level, while reads go
            // straight to the accessor.
            if (!this.rt)
            {
                throw new Exception("Cannot write to " + this.name + " property");
            }
            this.source.trrtt(value);
        }
    }

    /// <summary>
    /// The current value; null when the raw value has no meaning here.
    /// </summary>
    public T? lt
    {
        get
        {
            return this.trtlt(this.lr);
        }
        set
        {
            // A null value is rejected before encoding, and a value that has no encoding throws
            // from trtrl.
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "A " + this.name + " value must be supplied");
            }
            this.lr = this.trtrl(value.Value);
        }
    }

    /// <summary>
    /// The values the camera offers now; raw values with no meaning here are left out.
    /// </summary>
    public IEnumerable<T> tr
    {
        get
        {
            trtrrt[] values = this.source.trtll();
            if (values == null)
            {
                return Enumerable.Empty<T>();
            }
            // Materialised with ToList, so the result is a snapshot in the camera's order. Two raw
            // codes that map to the same value both appear.
            return values.Select(v => this.trtlt(v)).Where(v => v.HasValue).Select(v => v.Value).ToList();
        }
    }

    /// <summary>
    /// The raw values the camera offers now.
    /// </summary>
    public trtrrt[] tl
    {
        get
        {
            return this.source.trtll();
        }
    }

    /// <summary>
    /// The setting exists on this camera.
    /// </summary>
    public bool rr
    {
        get
        {
            return this.source.trtlr() != ttlllr.r;
        }
    }

    /// <summary>
    /// The setting can be written now.
    /// </summary>
    public bool rt
    {
        get
        {
            return this.source.trtlr() == ttlllr.t;
        }
    }

    /// <summary>
    /// The setting exists and its current raw value means something here.
    /// </summary>
    public bool rl()
    {
        return this.rr && this.lt.HasValue;
    }

    /// <summary>
    /// The first row whose raw code equals the wrapped value wins. A raw value wrapped in a
    /// different type from TRaw, or a null table, gives null.
    /// </summary>
    private protected T? ll<TRaw>(ttllll<TRaw, T>[] table, trtrrt l) where TRaw : struct, IEquatable<TRaw>
    {
        if (table == null || !(l is trtrlt<TRaw> raw))
        {
            return null;
        }
        foreach (ttllll<TRaw, T> row in table)
        {
            if (row.l.Equals(raw.r))
            {
                return row.r;
            }
        }
        return null;
    }

    /// <summary>
    /// Reverse lookup: the first row whose value equals l supplies the code, so with duplicate
    /// values the earlier row's code is used. A null table is treated as empty and therefore
    /// throws.
    /// </summary>
    private protected trtrrt Encode<TRaw>(ttllll<TRaw, T>[] table, T l) where TRaw : struct, IEquatable<TRaw>
    {
        foreach (ttllll<TRaw, T> row in table ?? new ttllll<TRaw, T>[0])
        {
            if (row.r.Equals(l))
            {
                return new trtrlt<TRaw>(row.l);
            }
        }
        throw new Exception("No " + this.name + " code for " + l);
    }

    /// <summary>
    /// Returns the row's display text from t, or Unknown when the table is null, the raw type
    /// differs, or no row matches.
    /// </summary>
    private protected string Describe<TRaw>(ttllll<TRaw, T>[] table, trtrrt l) where TRaw : struct, IEquatable<TRaw>
    {
        if (table != null && l is trtrlt<TRaw> raw)
        {
            foreach (ttllll<TRaw, T> row in table)
            {
                if (row.l.Equals(raw.r))
                {
                    return row.t;
                }
            }
        }
        return "Unknown";
    }
}
/// <summary>
/// Interpreter for a setting whose states are bbh. The parameterless predicates test the current
/// state against fixed groups, and rr, rt and tl write fixed states.
/// </summary>
internal abstract class trtrtl : ttlllt<trtrtl.bbh>
{
    public trtrtl(trtrrr source, string name) : base(source, name)
    {
    }

    /// <summary>The camera's name for the state l (what a message asks the user to set).</summary>
    public string l(trtrtl.bbh l) => this.trtrr(this.trtrl(l));

    /// <summary>
    /// True for states r and ll; an undecodable current value gives false.
    /// </summary>
    public bool l()
    {
        trtrtl.bbh? state = this.trtlt(base.lr);
        return state.HasValue && (state.Value == bbh.r || state.Value == bbh.ll);
    }

    /// <summary>
    /// True for states l, r and ll.
    /// </summary>
    public bool r()
    {
        trtrtl.bbh? state = this.trtlt(base.lr);
        return state.HasValue && (state.Value == bbh.r || state.Value == bbh.ll || state.Value == bbh.l);
    }

    /// <summary>
    /// True for states t and ll.
    /// </summary>
    public bool t()
    {
        trtrtl.bbh? state = this.trtlt(base.lr);
        return state.HasValue && (state.Value == bbh.t || state.Value == bbh.ll);
    }

    /// <summary>
    /// An undecodable value becomes bbh.l through GetValueOrDefault, so this and the next two
    /// checks return false for it.
    /// </summary>
    public bool ll()
    {
        return this.trtlt(base.lr).GetValueOrDefault() == bbh.r;
    }

    public bool lr()
    {
        return this.trtlt(base.lr).GetValueOrDefault() == bbh.t;
    }

    public bool lt()
    {
        return this.trtlt(base.lr).GetValueOrDefault() == bbh.ll;
    }

    /// <summary>
    /// True for any of the first four states, l, r, t and ll.
    /// </summary>
    public bool rl()
    {
        trtrtl.bbh? state = this.trtlt(base.lr);
        if (!state.HasValue)
        {
            return false;
        }
        trtrtl.bbh value = state.Value;
        return value == bbh.l || value == bbh.r || value == bbh.t || value == bbh.ll;
    }

    /// <summary>
    /// Writes state ll. This throws if the setting is not writable now or the table has no row for
    /// that state; rt and tl behave the same for r and t.
    /// </summary>
    public void rr()
    {
        base.lr = this.trtrl(bbh.ll);
    }

    public void rt()
    {
        base.lr = this.trtrl(bbh.r);
    }

    public void tl()
    {
        base.lr = this.trtrl(bbh.t);
    }

    public enum bbh
    {
        l,
        r,
        t,
        ll,
        lr,
        lt,
        rl,
        rr,
        rt,
        tl,
        tr,
        tt,
        lll
    }
}
/// <summary>
/// Table-driven form: decode, encode and description all read the one table from lrrlr, so a state
/// added there becomes readable, writable and describable together.
/// </summary>
internal abstract class trtrtr<t> : trtrtl where t : struct , System.IEquatable<t>
{
    protected abstract ttllll<t, trtrtl.bbh>[] lrrlr { get; }

    public trtrtr(trtrrr source, string name) : base(source, name)
    {
    }

    public override trtrtl.bbh? trtlt(trtrrt l)
    {
        return this.ll<t>(this.lrrlr, l);
    }

    public override trtrrt trtrl(trtrtl.bbh l)
    {
        return this.Encode<t>(this.lrrlr, l);
    }

    public override string trtrr(trtrrt l)
    {
        return this.Describe<t>(this.lrrlr, l);
    }
}
/// <summary>
/// Base of the exposure-mode interpreters: 16-bit mode codes mapped through each camera's table.
/// </summary>
internal abstract class llllrrt : trtrtr<ushort>
{
    public llllrrt(trtrrr camera) : base(camera, "Exposure Mode")
    {
    }
}
/// <summary>
/// Aperture interpreter. The condition delegate is evaluated on every read of t, not cached.
/// </summary>
internal abstract class trtrtt : ttlllt<double>
{
    private readonly Func<bool> condition;

    public bool t
    {
        get
        {
            return condition();
        }
    }

    public trtrtt(trtrrr source, Func<bool> condition, string name) : base(source, name)
    {
        this.condition = condition;
    }

    /// <summary>
    /// True only for a decodable, non-zero value; zero is the value trtrr shows as Unknown.
    /// </summary>
    public bool l(trtrrt value)
    {
        double? aperture = this.trtlt(value);
        return aperture != null && aperture.Value != 0;
    }

    /// <summary>
    /// Zero gives Unknown, while an undecodable value passes null to the formatter.
    /// </summary>
    public override string trtrr(trtrrt value)
    {
        double? aperture = this.trtlt(value);
        if (aperture != null && aperture.Value == 0)
        {
            return "Unknown";
        }
        return rlttllt.r.r(aperture);
    }

    /// <summary>
    /// Writes the smallest offered value through lt, then returns it. It throws if nothing is
    /// offered, and lt throws if the setting is not writable.
    /// </summary>
    public double r()
    {
        double? widest = this.GetWidestAperture();
        if (widest == null)
        {
            throw new Exception("Cannot set widest aperture");
        }

        this.lt = widest.Value;
        return widest.Value;
    }

    /// <summary>
    /// tr has already dropped undecodable raw values, so only decoded values compete for the
    /// minimum.
    /// </summary>
    public double? GetWidestAperture()
    {
        IEnumerable<double> values = this.tr;
        if (values == null || values.Count() == 0)
        {
            return null;
        }
        return new double?(values.Min());
    }

    public bool ll()
    {
        return this.rl();
    }

    private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
}
/// <summary>
/// Base of the shutter speed interpreter (values in seconds). r says whether the camera limits the
/// speeds it offers; SetFastest picks the shortest speed offered (twin: ShutterSpeedVF).
/// </summary>
internal abstract class trttrr : ttlllt<double>
{
    /// <summary>
    /// Evaluated on every read of r.
    /// </summary>
    private readonly Func<bool> condition;

    public bool r
    {
        get
        {
            return condition();
        }
    }

    public trttrr(trtrrr source, Func<bool> condition, string name) : base(source, name)
    {
        this.condition = condition;
    }

    /// <summary>
    /// True only for a decodable, non-zero speed.
    /// </summary>
    public bool l(trtrrt value)
    {
        double? speed = this.trtlt(value);
        return speed != null && speed.Value != 0;
    }

    public override string trtrr(trtrrt value)
    {
        double? speed = this.trtlt(value);
        // Zero means an unknown speed; null is formatted by rlttttt.
        if (speed != null && speed.Value == 0)
        {
            return "Unknown";
        }
        return rlttttt.r.r(speed);
    }

    /// <summary>
    /// Values are in seconds, so the minimum is the shortest speed: between 1/4000 and 1/8000 it
    /// writes 0.000125. Writing goes through lt and throws when the setting is not writable.
    /// </summary>
    public void SetFastest()
    {
        IEnumerable<double> speeds = this.tr;
        if (speeds == null || !speeds.Any())
        {
            throw new Exception("Cannot set fastest shutter speed");
        }
        this.lt = speeds.Min();
    }
}

/// <summary>
/// A camera setting that is either on or off (bbi.l on, bbi.r off), as the device checks read it: l is null
/// when the camera lacks the setting or its state is unrecognised, rl how the setting can be reached, ll its name.
/// </summary>
internal abstract class trttll : ttlllt<trttll.bbi>
{
    /// <summary>
    /// Copies of the constructor arguments, kept here because the base class holds its own as
    /// private.
    /// </summary>
    private readonly trtrrr source;
    private readonly string name;

    public trttll(trtrrr source, string name) : base(source, name)
    {
        this.source = source;
        this.name = name;
    }

    /// <summary>
    /// Null when the setting is absent or its current raw value is unrecognised; otherwise true
    /// only for bbi.l.
    /// </summary>
    public bool? l
    {
        get
        {
            if (!this.rr)
            {
                return null;
            }
            trttll.bbi? state = this.trtlt(this.lr);
            if (state == null)
            {
                return null;
            }
            return state.Value == bbi.l;
        }
    }

    /// <summary>
    /// Declared new, so it hides the base's rl() method and instead returns the raw access level
    /// from the accessor.
    /// </summary>
    public new ttlllr rl => this.source.trtlr();

    public string ll => this.name;

    public enum bbi
    {
        l,
        r
    }
}
/// <summary>
/// Subclasses supply the table by overriding lrrlr, and every conversion reads it on each call.
/// </summary>
internal class trttlr<t> : trttll where t : struct, System.IEquatable<t>
{
    private readonly ttllll<t, trttll.bbi>[] mappings;

    public trttlr(trtrrr source, string name) : base(source, name)
    {
    }

    protected virtual ttllll<t, trttll.bbi>[] lrrlr
    {
        get
        {
            return this.mappings;
        }
    }

    public override trttll.bbi? trtlt(trtrrt l)
    {
        return this.ll<t>(this.lrrlr, l);
    }

    public override trtrrt trtrl(trttll.bbi l)
    {
        return this.Encode<t>(this.lrrlr, l);
    }

    public override string trtrr(trtrrt l)
    {
        return this.Describe<t>(this.lrrlr, l);
    }
}
internal abstract class trttlt : ttlllt<trttlt.bbj>
{
    public trttlt(trtrrr source, string name) : base(source, name)
    {
    }

    /// <summary>
    /// Null when the setting is absent or undecodable; true for any decoded state other than bbj.l,
    /// so both r and t count.
    /// </summary>
    public bool? l
    {
        get
        {
            if (!this.rr)
            {
                return null;
            }
            trttlt.bbj? state = this.trtlt(this.lr);
            if (state == null)
            {
                return null;
            }
            return new bool?(state.Value != bbj.l);
        }
    }

    /// <summary>
    /// Checks writability before encoding, so a read-only setting fails here with this message
    /// rather than in the lr setter. The state written is bbj.l.
    /// </summary>
    public void SwitchOff()
    {
        if (!this.rt)
        {
            throw new Exception("Cannot write to Image Stabilisation property");
        }
        trtrrt value = this.trtrl(bbj.l);
        this.lr = value;
    }

    public enum bbj
    {
        l,
        r,
        t
    }
}
internal abstract class trttrl<t> : trttlt where t : struct , System.IEquatable<t>
{
    private readonly ttllll<t, trttlt.bbj>[] mappings;

    public trttrl(trtrrr source, string name) : base(source, name)
    {
    }

    protected virtual ttllll<t, trttlt.bbj>[] lrrlr
    {
        get
        {
            return this.mappings;
        }
    }

    public override trttlt.bbj? trtlt(trtrrt l)
    {
        return this.ll<t>(this.lrrlr, l);
    }

    public override trtrrt trtrl(trttlt.bbj l)
    {
        return this.Encode<t>(this.lrrlr, l);
    }

    public override string trtrr(trtrrt l)
    {
        return this.Describe<t>(this.lrrlr, l);
    }
}
/// <summary>
/// Interpreter of the shutter type setting (mechanical, electronic first curtain, electronic).
/// </summary>
public abstract class trttrt : ttlllt<trttrt.l>
{
    /// <summary>
    /// private protected, so only derived classes in the same assembly can construct one.
    /// </summary>
    private protected trttrt(trtrrr source, string name) : base(source, name)
    {
    }

    public enum l
    {
        l,
        r,
        t,
        ll
    }
}
/// <summary>
/// Table-driven form whose decode, encode and description share the one table from lrrlr.
/// </summary>
internal abstract class trtttl<t> : trttrt where t : struct, System.IEquatable<t>
{
    protected abstract ttllll<t, trttrt.l>[] lrrlr { get; }

    public trtttl(trtrrr source, string name) : base(source, name)
    {
    }

    public override trttrt.l? trtlt(trtrrt l)
    {
        return this.ll<t>(this.lrrlr, l);
    }

    public override trtrrt trtrl(trttrt.l l)
    {
        return this.Encode<t>(this.lrrlr, l);
    }

    public override string trtrr(trtrrt l)
    {
        return this.Describe<t>(this.lrrlr, l);
    }
}

/// <summary>
/// The lens id database: one lookup table per lens-name table kind (Canon, Nikon, Nikon Z, Sony,
/// Olympus, Pentax), with the data's build date and version. Read and write order must match.
/// </summary>
internal class trtllr : rltrrtt
{
    public DateTime ttrl;
    public int ttrr;
    public trtllt ttrt;
    public trtllt tttl;
    public trtllt tttr;
    public trtllt tttt;
    public trtllt lllll;
    public trtllt llllr;

    public trtllr() : base(1, true)
    {
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
        writer.lrrltl(this.ttrl);
        writer.lrrltl(this.ttrr);
        writer.lrrrll(this.ttrt);
        writer.lrrrll(this.tttl);
        writer.lrrrll(this.tttr);
        writer.lrrrll(this.tttt);
        writer.lrrrll(this.lllll);
        writer.lrrrll(this.llllr);
    }

    protected override void DoDeserialisation(rltrrrr reader)
    {
        this.ttrl = reader.lrtrtt();
        this.ttrr = reader.lrrttr();
        this.ttrt = reader.lrttrt<trtllt>();
        this.tttl = reader.lrttrt<trtllt>();
        this.tttr = reader.lrttrt<trtllt>();
        this.tttt = reader.lrttrt<trtllt>();
        this.lllll = reader.lrttrt<trtllt>();
        this.llllr = reader.lrttrt<trtllt>();
    }
}

/// <summary>
/// A camera's value converters per setting kind, as its lltrl property hands them out
/// (lllrtrr holds them).
/// </summary>
internal interface trtrrl
{
    /// <summary>
    /// Each member is typed by its interpreter: lrlrl the aperture trtrtt, lrlrr the shutter-speed
    /// trttrr, lrlrt a trtrtl state interpreter, lrltl an on/off trttll and lrrll the shutter-type
    /// trttrt.
    /// </summary>
    trtrtt lrlrl { get; }
    trttrr lrlrr { get; }
    trtrtl lrlrt { get; }
    trttll lrltl { get; }
    trttrt lrrll { get; }
    trtttr lrltr { get; }
}
