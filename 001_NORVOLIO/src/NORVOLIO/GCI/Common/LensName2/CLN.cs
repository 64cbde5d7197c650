/*
 * Represents a lens identity as two points stored at double value, an aperture range or a single
 * aperture, and an optional zoom id, and converts it to and from a short hex text code. Instances
 * are built from a parsed lens name, from numeric values or by decoding. trltr scores two codes as
 * 1 or 0 by checking each field against a tolerance that grows with the value. Equals builds on
 * that score, and Match separately picks the single calibration line whose parsed LensSpec equals
 * a parsed name.
 */
global using trlrrt = NORVOLIO.GCI.Common.LensName2.CLN;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common.LensDB;

namespace NORVOLIO.GCI.Common.LensName2;

using Aperture = lttttlr<byte>;

internal class CLN : trlrtr, System.IEquatable<trlrtr>
{
    //--- Members       --------------------------------------------------
    public ushort Point0;                   //CLA - Point0X*2, CLN - Point0X*2
    public ushort Point1;                   //CLA - Point0Y*2, CLN - Point0Y*2

    /// <summary>
    /// trltr needs ranges on both sides, or a range on one side and SingleAperture on the other;
    /// any other mix throws.
    /// </summary>
    public Aperture ApertureRange;          //CLN - Aperture

    public byte? SingleAperture = null;     //CLA - Aperture
    /// <summary>
    /// Null works as a wildcard in trltr: the id check runs only when both sides carry an id.
    /// </summary>
    public ushort? ZoomIndividualId = null; //CLA/CLN - ZoomIndividualID

    public const char CodingPrefix = 'C';

    private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    //--- Methods        -------------------------------------------------
    public trltrl lrllt
    {
        // Returns the same table value for every instance.
        get
        {
            return trltrl.l;
        }
    }

    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        sb.Append("{");
        // Points are passed on halved and apertures divided by ten, so a Point0 of 140 is passed
        // as 70 and an aperture of 28 as 2.8.
        sb.Append(ZoomIndividualId?.ToString() ?? "---");
        sb.Append(",");
        sb.Append(tlrttt.r.r(Point0 / 2f));
        sb.Append(",");
        sb.Append(tlrttt.r.r(Point1 / 2f));
        sb.Append(",");

        if (ApertureRange != null)
        {
            sb.Append("[");
            sb.Append(rlttllt.r.r(ApertureRange.t / 10f));
            sb.Append(",");
            sb.Append(rlttllt.r.r(ApertureRange.ll / 10f));
            sb.Append("]");
        }
        else
        {
            sb.Append("[");
            sb.Append(rlttllt.r.r(SingleAperture / 10f));
            sb.Append("]");
        }
        sb.Append("}");
        return sb.ToString();
    }

    public float trltr(trlrtr other, out System.Nullable<double> offset)
    {
        offset = null;
        CLN a = other as CLN;
        if (a == null)
        {
            throw new System.ArgumentException("Invalid argument for CLID comparison.");
        }
        // Different zoom ids end the comparison at once. offset stays null on every path.
        if (ZoomIndividualId.HasValue && a.ZoomIndividualId.HasValue && ZoomIndividualId.Value != a.ZoomIndividualId.Value)
        {
            return 0.0f;
        }

        float score = 1.0f;
        // Every factor is 1 or 0 and the single-aperture paths either return 0 or leave the score
        // alone, so any failed tolerance gives 0 and the result is always 0 or 1.
        score *= this.ComparePoints(Point0, a.Point0);
        score *= this.ComparePoints(Point1, a.Point1);
        if (ApertureRange != null && a.ApertureRange != null)
        {
            score *= CompareApertures(ApertureRange.t, a.ApertureRange.t);
            score *= CompareApertures(ApertureRange.ll, a.ApertureRange.ll);
        }
        else if (ApertureRange != null && a.SingleAperture.HasValue)
        {
            byte min = ApertureRange.t;
            byte max = ApertureRange.ll;
            byte c = a.SingleAperture.Value;
            // The tolerance is one eighteenth of the single value, truncated, and the comparison
            // runs in int, so min - tol below zero does not wrap. For example, 56 gets a tolerance
            // of 3, so against a range 28..50 it is rejected because 56 > 53.
            byte tol = (byte)(c / 18);
            if (c < min - tol || c > max + tol)
            {
                return 0.0f;
            }
        }
        else if (a.ApertureRange != null && SingleAperture.HasValue)
        {
            byte min = a.ApertureRange.t;
            byte max = a.ApertureRange.ll;
            byte c = SingleAperture.Value;
            byte tol = (byte)(c / 18);
            if (c < min - tol || c > max + tol)
            {
                return 0.0f;
            }
        }
        else
        {
            throw (new System.Exception("Cannot compare - missing aperture information"));
        }

        return score;
    }

    private float ComparePoints(ushort pt0, ushort pt1)
    {
        // Both points are halved with integer division before subtracting, so an odd stored value
        // loses its half: 141 and 140 both become 70.
        int diff = System.Math.Abs((pt0 / 2) - (pt1 / 2));
        float tol;
        // The band comes from this side's raw value only, so a.trltr(b) and b.trltr(a) can differ
        // near a boundary. Comparing 290 with 310 allows 3 and fails on a difference of 10, while
        // comparing 310 with 290 allows 10 and passes.
        if (pt0 < 85)
        {
            tol = 0;
        }
        else if (pt0 < 300)
        {
            tol = 3;
        }
        else if (pt0 < 450)
        {
            tol = 10;
        }
        else
        {
            tol = 15;
        }
        if (diff <= tol)
        {
            return 1.0f;
        }
        return 0.0f;
    }

    private float CompareApertures(byte ap0, byte ap1)
    {
        int diff = System.Math.Abs(ap0 - ap1);
        // The tolerance is ap0/18, truncated, so values under 18 must match exactly, while 28
        // against 29 passes with a tolerance of 1.
        byte tol = (byte)(ap0 / 18);
        if (diff <= tol)
        {
            return 1.0f;
        }
        return 0.0f;
    }

    /// <summary>
    /// The layout is the prefix, 'A', then four hex digits of zoom id or a single 'X', three hex
    /// digits each for Point0 and Point1, then four hex digits for a range or two for a single
    /// aperture. Zoom id 0x001A, points 100 and 50 and range 28..56 give "CA001A0640321C38".
    /// </summary>
    public string trltt()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append(CodingPrefix);                        //1 char
        sb.Append('A');                                 //1 char
        if (ZoomIndividualId != null)                   //Zoom individual id (maybe null)
        {
            sb.Append(ZoomIndividualId.Value.ToString("X4"));
        }
        else
        {
            sb.Append('X');
        }
        // A value above 0xFFF does not fit in three hex digits, so it is reset to 0 on the
        // instance itself, which means encoding changes the object.
        if (Point0 > 0xfff)                             //Point0 (must exist)
        {
            Point0 = 0;
        }
        if (Point1 > 0xfff)                             //Point1 (must exist)
        {
            Point1 = 0;
        }
        sb.Append(Point0.ToString("X3"));
        sb.Append(Point1.ToString("X3"));

        if (ApertureRange != null)                      //Aperture
        {
            sb.Append(ApertureRange.t.ToString("X2"));
            sb.Append(ApertureRange.ll.ToString("X2"));
        }
        else
        {
            // This branch runs when ApertureRange is null, so SingleAperture must then have a
            // value or reading Value throws.
            sb.Append(SingleAperture.Value.ToString("X2"));
        }

        return sb.ToString();
    }

    public static CLN Decode(string text)
    {
        if (System.String.IsNullOrEmpty(text) || text.Length < 1)
        {
            return null;
        }
        // The first character is a case-insensitive version letter. Only 'A' is accepted and
        // anything else throws, while null or empty text returns null.
        char version = System.Char.ToUpper(text[0]);
        string body = text.Substring(1);
        if (version == 'A')
        {
            return DecodeVersionA(body);
        }
        throw new System.Exception("Unrecognised CLN coded string");
    }

    private static CLN DecodeVersionA(string text)
    {
        int pos = 0;
        CLN cln = new CLN();
        // 'X' marks a missing zoom id and takes one character instead of four.
        if (!text.StartsWith("X"))
        {
            // Substring throws when the text is shorter than the field, so a truncated code fails
            // with ArgumentOutOfRangeException rather than with the parse message.
            if (!ushort.TryParse(text.Substring(pos, 4), System.Globalization.NumberStyles.HexNumber, null, out ushort zoomId))
            {
                throw new System.Exception("Failed to parse");
            }
            cln.ZoomIndividualId = zoomId;
            pos += 4;
        }
        else
        {
            cln.ZoomIndividualId = null;
            pos += 1;
        }
        if (!ushort.TryParse(text.Substring(pos, 3), System.Globalization.NumberStyles.HexNumber, null, out cln.Point0))
        {
            throw new System.Exception("Failed to parse");
        }
        pos += 3;
        if (!ushort.TryParse(text.Substring(pos, 3), System.Globalization.NumberStyles.HexNumber, null, out cln.Point1))
        {
            throw new System.Exception("Failed to parse");
        }
        pos += 3;
        // Only the length of what follows the points decides the aperture form: four characters
        // give a range, two give a single value, and any other count throws. For "001A0640321C38",
        // four characters remain after 4+3+3, which gives the range 28..56.
        int remaining = text.Length - pos;
        if (remaining == 4)
        {
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null, out byte minAperture))
            {
                throw new System.Exception("Failed to parse");
            }
            pos += 2;
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null, out byte maxAperture))
            {
                throw new System.Exception("Failed to parse");
            }
            pos += 2;
            cln.ApertureRange = new Aperture(minAperture, maxAperture);
        }
        else if (remaining == 2)
        {
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null, out byte aperture))
            {
                throw new System.Exception("Failed to parse");
            }
            pos += 2;
            cln.SingleAperture = aperture;
        }
        else
        {
            throw new System.Exception("Failed to parse");
        }
        return cln;
    }

    public static CLN FromLensName(string name)
    {
        trlttl parsed = trlttl.rt(name);
        // Returns null unless the parsed name passes all of these checks.
        if (parsed.lrl && parsed.hub.HasValue && parsed.hua.HasValue && parsed.huc.HasValue && parsed.hud.HasValue)
        {
            // Points are doubled and rounded and apertures multiplied by ten, so 70 and 2.8 become
            // 140 and 28. ZoomIndividualId and SingleAperture stay null.
            CLN cln = new CLN()
            {
                Point0 = (ushort)System.Math.Round(parsed.ltr.Value * 2.0f),
                Point1 = (ushort)System.Math.Round(parsed.ltt.Value * 2.0f),
                ApertureRange = new Aperture()
            };
            cln.ApertureRange.t = (byte)System.Math.Round(parsed.rll.Value * 10.0f);
            cln.ApertureRange.ll = (byte)System.Math.Round(parsed.rlr.Value * 10.0f);
            return cln;
        }
        return null;
    }

    public static CLN Create(ushort zoomIndividualId, float x, float y, float minAperture, float maxAperture)
    {
        CLN cln = new CLN();
        cln.ZoomIndividualId = zoomIndividualId;
        cln.Point0 = (ushort)System.Math.Round(x * 2.0f);
        cln.Point1 = (ushort)System.Math.Round(y * 2.0f);
        cln.ApertureRange = new Aperture();
        // After scaling, the range is widened by one step at each end: 2.8 and 4.0 become 27 and
        // 41.
        cln.ApertureRange.t = (byte)(System.Math.Round(minAperture * 10.0f) - 1.0f);
        cln.ApertureRange.ll = (byte)(System.Math.Round(maxAperture * 10.0f) + 1.0f);
        return cln;
    }

    public static CLN FromLensName(string name, trlrtr fallback)
    {
        CLN cln = CLN.FromLensName(name);
        if (cln == null)
        {
            return null;
        }
        CLN source = fallback as CLN;
        if (source == null)
        {
            return cln;
        }
        // FromLensName never sets the zoom id or the single aperture, so when fallback is a CLN
        // both come from it, while the points and the range come from the name.
        if (!cln.ZoomIndividualId.HasValue)
        {
            cln.ZoomIndividualId = source.ZoomIndividualId;
        }
        if (!cln.SingleAperture.HasValue)
        {
            cln.SingleAperture = source.SingleAperture;
        }
        return cln;
    }

    /// <summary>
    /// Test for a single lens in the selection whose name matches
    /// </summary>
    public static bool Match(IEnumerable<LensCalDataLine> lenses, string name, out LensCalDataLine match)
    {
        match = null;
        if (System.String.IsNullOrEmpty(name))
        {
            return false;
        }
        // Count() enumerates the sequence once, and the loop below enumerates it again.
        if (lenses == null || lenses.Count() == 0)
        {
            return false;
        }
        trlttl parsed = trlttl.rt(name);
        List<LensCalDataLine> found = new List<LensCalDataLine>();
        foreach (LensCalDataLine lens in lenses)
        {
            if (trlttl.rt(lens.LensSpec).Equals(parsed))
            {
                found.Add(lens);
            }
        }
        // Ties count as failure: two matching lines return false, just as none do.
        if (found.Count == 1)
        {
            match = found[0];
            return true;
        }
        return false;
    }

    public bool Equals(trlrtr other)
    {
        CLN cln = other as CLN;
        if (cln == null)
        {
            return false;
        }
        // Without a range on either side the codes are not scored, so every field must match.
        if (ApertureRange == null && cln.ApertureRange == null)
        {
            return ZoomIndividualId == cln.ZoomIndividualId && Point0 == cln.Point0 && Point1 == cln.Point1 && SingleAperture == cln.SingleAperture;
        }
        // Otherwise equality only means that every tolerance passed. It is not transitive, and it
        // does not override GetHashCode.
        return trltr(cln, out _) > 0.99f;
    }

    //--- Constructors   -------------------------------------------------
    public CLN()
    {
    }
}
