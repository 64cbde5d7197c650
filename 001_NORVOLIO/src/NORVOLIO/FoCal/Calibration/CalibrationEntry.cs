/*
 * Keeps one calibration record: a set of measured values plus image size, target rectangle, focus
 * points, AF type, AF mode and shot setting, optionally linked to a source result by its id.
 * Serialize writes the record as version 13, and Deserialize reads versions 12 and 13 in the same
 * field order. The linked result object is not stored, so after loading, ResolveSourceResult must
 * be given the candidate results to reattach it. GetScaleFactors compares a result with the stored
 * values, and CreateScaled or ApplyScale multiply the values by those factors.
 */
global using tllrrl = NORVOLIO.FoCal.Calibration.CalibrationEntry;
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Calibration;

internal class CalibrationEntry : rrrrtr, rltrrtl, rrrtll
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Serialize always writes this number. A change to the field layout needs a new number and a
    /// matching case in Deserialize, because Deserialize throws on any version it has no case for.
    /// </summary>
    private const int DataVersion = 13;

    private int? listIndex = null;
    public int? ListIndex
    {
        get => listIndex;
        set => listIndex = value;
    }

    /// <summary>
    /// Only this id is serialized, not the result object, so after Deserialize the id can be set
    /// while sourceResult is still null.
    /// </summary>
    private int? sourceResultId = null;
    private rrtrll sourceResult = null;
    /// <summary>
    /// Keeps the object and its id in step. Passing null clears both.
    /// </summary>
    public void SetSourceResult(rrtrll result)
    {
        this.SourceResult = result;
        sourceResultId = result?.rlrr;
    }
    public rrtrll SourceResult
    {
        get => sourceResult;
        private set => sourceResult = value;
    }

    /// <summary>
    /// The initial argument goes to l before anything else. When no id is stored, SourceResult
    /// keeps whatever it held.
    /// </summary>
    public void ResolveSourceResult(rrrltt initial, IEnumerable<rrtrll> results)
    {
        this.l(initial);
        if (sourceResultId == null)
            return;

        // Takes the first result whose rlrr equals the stored id. SourceResult becomes null when
        // none match.
        this.SourceResult = results.Where(HasSourceResultId).FirstOrDefault();
    }
    /// <summary>
    /// Only called after ResolveSourceResult has checked sourceResultId for null, so .Value always
    /// has a value here.
    /// </summary>
    private bool HasSourceResultId(rrtrll result)
    {
        return result.rlrr == sourceResultId.Value;
    }

    private ltrltr.aia values = null;
    public ltrltr.aia Values
    {
        get => values;
        private set => values = value;
    }

    /// <summary>
    /// Both timestamps start at the same UTC instant, and rlrr gets a fresh value from tllrrt.l().
    /// </summary>
    public CalibrationEntry(ltrltr.aia values)
    {
        base.ll = DateTime.UtcNow;
        base.lr = base.ll;
        Values = values;
        rlrr = tllrrt.l();
    }

    /// <summary>
    /// Copies through a Serialize/Deserialize round trip, so the copy gets only the serialized
    /// fields. Its SourceResult object stays null until resolved, even though the id is copied.
    /// </summary>
    public CalibrationEntry(CalibrationEntry other, bool newId = true)
    {
        Deserialize(other.Serialize());
        // Serialize does not write rr, so it is copied by hand.
        base.rr = ((rrrrtr)other).rr;

        if (newId)
        {
            rlrr = tllrrt.l();
        }
    }


    /// <summary>
    /// False whenever there is no source result.
    /// </summary>
    public bool HasAreaOffset => this.SourceResult?.rltr ?? false;

    private rlrrrr? targetRect = null;
    public rlrrrr? TargetRect
    {
        get => targetRect;
        set => targetRect = value;
    }

    private rlrrtr? imageSize = null;
    public rlrrtr? ImageSize
    {
        get => imageSize;
        set => imageSize = value;
    }

    private rlrrrr[] focusPoints = null;
    public rlrrrr[] FocusPoints
    {
        get => focusPoints;
        set => focusPoints = value;
    }


    private byte? afType = null;
    public byte? AfType
    {
        get => afType;
        set => afType = value;
    }

    /// <summary>
    /// Null when AfType is unset or not one of the listed values, false for None, and true for
    /// either FoCal type.
    /// </summary>
    public bool? IsFoCalAf
    {
        get
        {
            byte? afType = this.AfType;

            if (afType == null)
                return null;

            var type = (AFTypes)afType.Value;
            switch (type)
            {
                default:
                    return null;

                case AFTypes.None:
                    return false;

                case AFTypes.FoCalAF2:
                case AFTypes.FoCalPeakSearch:
                    return true;
            }
        }
    }

    /// <summary>
    /// With no AfType, falls back to the source result's name, which is null when there is no
    /// source result. Any value other than the two FoCal types, None included, gives the generic
    /// string.
    /// </summary>
    public string GetAfTypeName()
    {
        byte? afType = this.AfType;

        if (afType == null)
            return this.SourceResult?.tt();

        var type = (AFTypes)afType.Value;
        switch (type)
        {
            default:
                return Strings.rlrtll;

            case AFTypes.FoCalAF2:
            case AFTypes.FoCalPeakSearch:
                return Strings.rltrr;

        }
    }

    public byte? AfMode = null;
    /// <summary>
    /// The entry's own AfMode takes precedence, and the source result is used only when AfMode is
    /// null.
    /// </summary>
    public string AfModeName
    {
        get
        {
            if (AfMode != null)
                return rrtrll.tr(this.AfMode.Value);
            return this.SourceResult?.lltt;
        }
    }


    private int? shotSetting = null;
    /// <summary>
    /// The getter falls back to the source result, but the setter and Serialize use only the
    /// entry's own value, so a fallback value is never persisted.
    /// </summary>
    public int? ShotSetting
    {
        get
        {
            if (shotSetting != null)
                return shotSetting.Value;

            return this.SourceResult?.gob;
        }
        set => shotSetting = value;
    }

    /// <summary>
    /// Delegates to the source result when one is linked. Otherwise it draws a schematic from
    /// TargetRect and returns null when that is missing. Layers go in order: white background,
    /// border, centre cross, detected points, target, analysis area, then focus points.
    /// </summary>
    public rlrlll RenderThumbnail(int width)
    {
        if (this.SourceResult != null)
            return this.SourceResult.rllrr(width);

        if (TargetRect == null)
            return null;

        rlrrrr target = TargetRect.Value;

        // Integer arithmetic keeps the target's aspect ratio and truncates; for example width 200
        // with gbf 300 and gbe 400 gives height 150. A gbe of 0 throws DivideByZeroException.
        int height = (width * target.gbf) / target.gbe;

        rlrrtr size = new rlrrtr(width, height);
        // The bitmap is size multiplied by rlrllr.lrt, so all later drawing uses the bitmap's own
        // lrr and lrl rather than width and height.
        rlrlll image = new rlrlll((int)(size.gbp * rlrllr.lrt), (int)(size.r * rlrllr.lrt));

        using (rlrllr canvas = new rlrllr(image, true))
        {
            canvas.lrlr(Color.White);

            {
                // The rectangle is inset by one pixel so the 2-pixel pen stays inside the bitmap.
                rlrrrt border = new rlrrrt(1, 1, image.lrr - 2, image.lrl - 2);
                canvas.ltl(Color.Black, 2, border);
            }

            {
                rlrrlt top = new rlrrlt(image.lrr / 2, 0);
                rlrrlt bottom = new rlrrlt(image.lrr / 2, image.lrl);

                canvas.lltt(Color.LightGray, 1, (rlrrrl)top, (rlrrrl)bottom);
            }

            {
                rlrrlt left = new rlrrlt(0, image.lrl / 2);
                rlrrlt right = new rlrrlt(image.lrr, image.lrl / 2);

                canvas.lltt(Color.LightGray, 1, (rlrrrl)left, (rlrrrl)right);
            }

            // Every link in this chain may be null, and then no detected points are drawn.
            var detection = base.rl?.ghd?.ghz?.ltl;
            if (detection?.ttt != null)
            {
                var detected = detection.ttt;

                // Detected points are in the coordinates of detected.r, so they are scaled from
                // that size, not from ImageSize.
                float pointScaleX = (float)image.lrr / (float)detected.r.gbp;
                float pointScaleY = (float)image.lrl / (float)detected.r.r;

                for (int i = 0; i < detected.hpp.Length; i++)
                {
                    var point = detected.hpp[i];

                    rlrrrr scaledPoint = point.Scale(pointScaleX, pointScaleY);

                    // Half-transparent black circles, each with a radius of a quarter of the
                    // scaled point's gbe.
                    canvas.rll(Color.rl(128, Color.Black), 1, (rlrrrt)scaledPoint, scaledPoint.gbe / 4);
                }
            }

            // The target is in image coordinates, so it is drawn only when the image size is known.
            if (ImageSize != null)
            {
                float targetScaleX = (float)image.lrr / (float)ImageSize.Value.gbp;
                float targetScaleY = (float)image.lrl / (float)ImageSize.Value.r;


                rlrrrr targetArea = target.Scale(targetScaleX, targetScaleY);

                canvas.ltll(Color.rl(64, Color.Yellow), targetArea);
            }

            // A failure while drawing the analysis area is only logged at Info level, and the
            // thumbnail is still returned.
            try
            {
                rlrrlt offset = new rlrrlt(0, 0);

                if (HasAreaOffset && this.SourceResult?.gnw != null)
                    offset = this.SourceResult.gnw.lr;

                if (ImageSize != null)
                {
                    float areaScaleX = (float)image.lrr / (float)ImageSize.Value.gbp;
                    float areaScaleY = (float)image.lrl / (float)ImageSize.Value.r;

                    // A 256 by 256 square centred on the image and shifted by offset; for example,
                    // ImageSize 6000 by 4000 with a zero offset puts its corner at 2872, 1872.
                    rlrrrt area = new rlrrrt((ImageSize.Value.gbp - 256) / 2 + offset.gay, (ImageSize.Value.r - 256) / 2 + offset.gaz, 256, 256);
                    rlrrrt scaledArea = new rlrrrt(area.gbi * areaScaleX, area.gbj * areaScaleY, area.gbk * areaScaleX, area.gbl * areaScaleY);

                    canvas.ltr(Color.rl(192, (HasAreaOffset) ? Color.LimeGreen : Color.CornflowerBlue), scaledArea);
                }
            }
            catch (Exception ex)
            {
                Log.Info("Exception drawing analysis area: " + rlttltt.GetMessage(ex));
            }


            if (FocusPoints != null && ImageSize != null)
            {
                // Integer division happens before the float conversion: width 300 gives radius 1,
                // and any width under 200 gives 0.
                float radius = width / 200;

                foreach (var focusPoint in FocusPoints)
                {
                    float focusScaleX = (float)image.lrr / (float)ImageSize.Value.gbp;
                    float focusScaleY = (float)image.lrl / (float)ImageSize.Value.r;

                    rlrrrr scaledFocusPoint = focusPoint.Scale(focusScaleX, focusScaleY);
                    canvas.rll(Color.Red, 1, (rlrrrt)scaledFocusPoint, radius);
                }
            }
        }

        return image;
    }

    /// <summary>
    /// Throws if Values is null.
    /// </summary>
    public double MainValue => Values.fjm;

    // The same members under the short names the brightness optimiser and the calibration check
    // use.
    public double tl => MainValue;
    public rlrrrr? t { get => TargetRect; set => TargetRect = value; }
    public new rlrrtr? ll { get => ImageSize; set => ImageSize = value; }
    public new rlrrrr[] lr { get => FocusPoints; set => FocusPoints = value; }
    public byte? lt { get => AfType; set => AfType = value; }
    public byte? lrl { get => AfMode; set => AfMode = value; }
    public int? rt { get => ShotSetting; set => ShotSetting = value; }
    public void l(rrtrll result) => SetSourceResult(result);
    public void r(rrrltt initial, IEnumerable<rrtrll> results) => ResolveSourceResult(initial, results);
    /// <summary>
    /// The spread properties pass the raw nullable values to rrtrrl, so a missing Values object
    /// turns into null arguments rather than an exception.
    /// </summary>
    public double? FirstThirdSpread => rrtrrl.RelativeDifference(this.Values?.lr, this.Values?.rl, this.Values?.ll);
    public double? FirstSecondSpread => rrtrrl.FirstRatio(this.Values?.lr, this.Values?.lt, this.Values?.ll);
    public double? ThirdSecondSpread => rrtrrl.SecondRatio(this.Values?.rl, this.Values?.lt, this.Values?.ll);

    public double? ExtraSpread => rrtrrl.RelativeDifference(this.Values?.fjn, this.Values?.fjo);

    /// <summary>
    /// Positions t, ll and lr map to Values.lr, lt and rl. Each falls back to MainValue when that
    /// value is null, and any other position gives MainValue.
    /// </summary>
    public double GetValueAt(rlrltt position)
    {
        switch (position)
        {
            default:
                return MainValue;

            case rlrltt.t:
                return this.Values.lr ?? MainValue;

            case rlrltt.ll:
                return this.Values.lt ?? MainValue;
            case rlrltt.lr:
                return this.Values.rl ?? MainValue;
        }
    }




    public string ExtraSpreadText => rlttrrt.r.r(ExtraSpread);
    public string FirstThirdSpreadText => rltttrr.r.r(FirstThirdSpread);
    public string FirstSecondSpreadText => rltttlr.ll.r(FirstSecondSpread);
    public string ThirdSecondSpreadText => rltttlr.ll.r(ThirdSecondSpread);

    public string DefaultText => rrtrll.ImageTypeName(rrlrrr.r);

    public class ScaleFactors
    {
        public double Main;
        public double? First;
        public double? Second;
        public double? Third;

        public double? ExtraFirst;
        public double? ExtraSecond;
    }

    /// <summary>
    /// Each factor is the result's value divided by the stored one, so multiplying the stored
    /// values by it gives the result's values.
    /// </summary>
    public ScaleFactors GetScaleFactors(rrtrll result)
    {
        var factors = new ScaleFactors();


        // For example, a result value of 120 against a MainValue of 100 gives 1.2.
        factors.Main = result.rllrl(rlrltt.l) / this.MainValue;
        // Lifted nullable division: a null gnv or a null stored value makes the factor null.
        factors.First = (result.gnv?.rlt / this.Values.lr);
        factors.Second = (result.gnv?.rlt / this.Values.lt);
        factors.Third = (result.gnv?.rlt / this.Values.rl);

        factors.ExtraFirst = (result.gnv?.rlt / this.Values.fjn);
        factors.ExtraSecond = (result.gnv?.rlt / this.Values.fjo);

        return factors;
    }

    public CalibrationEntry CreateScaled(ScaleFactors factors)
    {
        // Nullable multiplication means a null factor makes the scaled value null rather than
        // leaving it unchanged. The ll and rr values are carried over unscaled.
        var scaled = new ltrltr.aia()
        {
            fjm = MainValue * factors.Main,

            lr = this.Values?.lr * factors?.First,
            lt = this.Values?.lt * factors?.Second,
            rl = this.Values?.rl * factors?.Third,

            fjn = this.Values?.fjn * factors?.ExtraFirst,
            fjo = this.Values?.fjo * factors?.ExtraSecond,

            ll = this.Values?.ll,
            rr = this.Values?.rr
        };

        // The copy gets the serialized fields only, so rr and the SourceResult object are not
        // carried over, while the id is.
        byte[] data = this.Serialize();

        var copy = new CalibrationEntry();
        copy.Deserialize(data);
        copy.Values = scaled;
        // The copy keeps this entry's rlrr instead of getting a new one, unlike the values
        // constructor.
        copy.rlrr = this.rlrr;

        return copy;
    }

    /// <summary>
    /// Scales in place with the same rules as CreateScaled. ll and rr are left untouched.
    /// </summary>
    public void ApplyScale(ScaleFactors factors)
    {
        this.Values.fjm *= factors.Main;

        // A null factor or a null stored value leaves the stored value null after this line.
        this.Values.lr *= factors?.First;
        this.Values.lt *= factors?.Second;
        this.Values.rl *= factors?.Third;

        this.Values.fjn *= factors?.ExtraFirst;
        this.Values.fjo *= factors?.ExtraSecond;
    }

    /// <summary>
    /// Sets no timestamps and no rlrr; the deserialization paths fill them.
    /// </summary>
    public CalibrationEntry()
    {
    }

    // The record, value and thumbnail under the names the interfaces use.
    byte[] rltrrtl.rtt() => Serialize();
    void rltrrtl.tll(byte[] data) => Deserialize(data);
    double rrrtll.rllrl(rlrltt l) => GetValueAt(l);
    rlrlll rrrtll.rllrr(int width) => RenderThumbnail(width);

    /// <summary>
    /// The write order here must match the version 13 case in Deserialize field for field.
    /// </summary>
    public byte[] Serialize()
    {
        rltrrrt writer = new rltrrrl((byte)DataVersion);

        writer.lrrltl(rlrr);

        writer.lrrltl(base.ll);
        writer.lrrltl(base.lr);

        writer.lrrltl(rlrt);


        writer.lrrrll(this.Values);

        writer.lrrltl(this.sourceResultId);
        writer.lrrltt(ImageSize);
        writer.lrrltt(TargetRect);
        writer.lrrrrr(FocusPoints);
        writer.lrrltl(AfType);
        writer.lrrltl(AfMode);
        writer.lrrltl(shotSetting);


        // The argument to lrrlrt comes from the writer and is passed through unchanged.
        return writer.lrrlrt(true);
    }

    /// <summary>
    /// The reader takes the version byte first, and each case reads fields straight into the
    /// backing fields.
    /// </summary>
    public void Deserialize(byte[] data)
    {
        using (var reader = new rltrrrl(data, out byte version))
        {
            switch (version)
            {
                default:
                    // Thrown for any version other than 12 or 13.
                    throw new rltrrtr("Unknown data version");

                // Version 12 has no AF mode or shot setting fields, so both keep their current
                // values, which are null on a freshly constructed entry.
                case 12:
                    {
                        rlrr = reader.lrrttr();

                        base.ll = reader.lrttll();
                        base.lr = reader.lrttll();

                        rlrt = reader.lrrtrt();

                        this.values = reader.lrttrt<ltrltr.aia>();

                        this.sourceResultId = reader.lrtltt();

                        this.imageSize = reader.lrttrr<rlrrtr>();
                        this.targetRect = reader.lrttrr<rlrrrr>();
                        this.focusPoints = reader.ltllll<rlrrrr>();

                        afType = reader.lrrrtr();

                        // When the stored AF type byte is 0x81, the link to the source result is
                        // dropped and AF mode and shot setting are set to 0.
                        if (afType == 0x81)
                        {
                            sourceResultId = null;
                            AfMode = 0;
                            shotSetting = 0;
                        }
                    }
                    break;

                // latest version
                case 13:
                    {
                        rlrr = reader.lrrttr();

                        base.ll = reader.lrttll();
                        base.lr = reader.lrttll();

                        rlrt = reader.lrrtrt();

                        this.values = reader.lrttrt<ltrltr.aia>();

                        sourceResultId = reader.lrtltt();

                        this.imageSize = reader.lrttrr<rlrrtr>();
                        this.targetRect = reader.lrttrr<rlrrrr>();
                        this.focusPoints = reader.ltllll<rlrrrr>();

                        afType = reader.lrrrtr();
                        AfMode = reader.lrrrtr();

                        shotSetting = reader.lrtltt();
                    }
                    break;
            }
        }
    }
}
