/*
 * Parses a versioned, pipe-delimited test header by reading labelled fields in a fixed order,
 * where each higher version adds fields after the earlier ones. Settings are kept as raw text and
 * only turned into a Settings object on the first GetSettings call. SetSettings can instead supply
 * them from an existing record's settings. CreateRecord copies the header's settings, reason,
 * method and source mode into a new tllrrr record. It also stamps each result with the header's
 * DT, capture type and shot count.
 */
global using rrtltt = NORVOLIO.FoCalIndex.TestHeader;
using NORVOLIO.FoCalDB;
using System;
using System.Collections.Generic;
using System.Globalization;
using NORVOLIO.Debugging;
using NORVOLIO.FoCalCore;

namespace NORVOLIO.FoCalIndex
{
    internal class TestHeader
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set from the Reason field through ParseReason.
        /// </summary>
        public tllrrr.avl Reason;
        public bool UsesRaw;
        /// <summary>
        /// Raw settings text, written only through SettingsText. It is parsed by GetSettings.
        /// </summary>
        private string settingsText;
        public tllrrr.t AnalysisMethod;
        public int? ShotCount;
        /// <summary>
        /// Camera for headers below version 8. Unknown for version 8 or later when SrcM is missing
        /// or undefined.
        /// </summary>
        public SourceModes SourceMode;
        public bool Msc;
        public int? Iso;
        public double? Aperture;
        public double? FocalLength;
        public double? Peak;

        public int? Pdm;
        public double? Td;
        public int? Ctp;
        public int? Ct;
        public int? Tsa;
        public int? TsaWide;
        public int? TsaTele;
        /// <summary>
        /// CreateRecord copies this into each result as a byte.
        /// </summary>
        public int? Dt;

        public class Settings
        {
            public bool? AllowNonCentreFP;
            public int? ComparisonPercentageLimit;
            public int? DefocusMethod;
            public bool? SmallChangeCompensation;
            public int? TargetValidation;
            public double? TestAperture;
            public int? TestISO;
            public int? TestPointAmount;
            public int? MirrorLockupDelay;
            /// <summary>
            /// The source carries no DefocusMethod or SmallChangeCompensation, so both stay null.
            /// </summary>
            public Settings(tllrrr.avk source)
            {
                this.AllowNonCentreFP = source.l;
                this.ComparisonPercentageLimit = source.r;
                this.SmallChangeCompensation = null;
                this.TargetValidation = source.t;
                this.TestAperture = source.ll;
                this.TestISO = source.lr;
                this.TestPointAmount = source.lt;
                this.MirrorLockupDelay = source.rl;
            }

            public Settings(string text)
            {
                // Null or empty text leaves every setting null.
                if (string.IsNullOrEmpty(text))
                    return;

                // Trim removes brackets and quotes only at the ends. For example,
                // [AllowNonCentreFP:true~TestISO:100] yields AllowNonCentreFP true and TestISO
                // 100.
                text = text.Trim('[', ']', '"');
                string[] parts = text.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                Dictionary<string, string> values = new Dictionary<string, string>();
                foreach (string part in parts)
                {
                    // The split is at the first colon, so a value may itself contain colons. A
                    // part without a colon is ignored.
                    int separator = part.IndexOf(':');
                    if (separator != -1)
                    {
                        string key = part.Substring(0, separator);
                        string value = part.Substring(separator + 1);
                        // Dictionary.Add throws on a repeated key, so a setting named twice makes
                        // the whole constructor throw.
                        values.Add(key, value);
                    }
                }

                this.AllowNonCentreFP = this.ParseBool(values, nameof(AllowNonCentreFP));
                this.ComparisonPercentageLimit = this.ParseInt(values, nameof(ComparisonPercentageLimit));
                this.DefocusMethod = this.ParseInt(values, nameof(DefocusMethod));
                this.SmallChangeCompensation = this.ParseBool(values, nameof(SmallChangeCompensation));
                this.TargetValidation = this.ParseInt(values, nameof(TargetValidation));
                this.TestAperture = this.ParseDouble(values, nameof(TestAperture));
                this.TestISO = this.ParseInt(values, nameof(TestISO));
                this.TestPointAmount = this.ParseInt(values, nameof(TestPointAmount));
                this.MirrorLockupDelay = this.ParseInt(values, nameof(MirrorLockupDelay));
            }

            /// <summary>
            /// Matching is case-insensitive after upper-casing. Only TRUE, 1, FALSE and 0 are
            /// recognised; anything else gives null.
            /// </summary>
            private bool? ParseBool(Dictionary<string, string> values, string key)
            {
                if (!values.TryGetValue(key, out string text))
                    return null;

                text = text.ToUpper();
                if (text == "TRUE" || text == "1")
                    return true;
                if (text == "FALSE" || text == "0")
                    return false;
                return null;
            }

            private int? ParseInt(Dictionary<string, string> values, string key)
            {
                if (!values.TryGetValue(key, out string text))
                    return null;
                // Text that is not a valid int gives null instead of throwing.
                if (!int.TryParse(text, out int result))
                    return null;
                return result;
            }

            private double? ParseDouble(Dictionary<string, string> values, string key)
            {
                // An absent key gives null. Thousands separators are also accepted when parsing.
                if (!values.TryGetValue(key, out string text))
                    return null;
                // Parsing uses the invariant culture, so the decimal separator is always a point.
                if (!double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double result))
                    return null;
                return result;
            }
        }

        private Settings settings;

        public static tllrrr CreateRecord(TestHeader header, List<rrtrll> results)
        {
            var record = new tllrrr();
            var headerSettings = header.GetSettings();
            // Any missing setting becomes 0 or false, except MirrorLockupDelay, which becomes
            // 2000. Values are narrowed by the byte, float and ushort casts.
            record.hfd = new()
            {
                l = headerSettings.AllowNonCentreFP ?? false,
                r = (byte)(headerSettings.ComparisonPercentageLimit ?? 0),
                t = (byte)(headerSettings.TargetValidation ?? 0),
                ll = (float)(headerSettings.TestAperture ?? 0),
                lr = headerSettings.TestISO ?? 0,
                lt = (byte)(headerSettings.TestPointAmount ?? 0),
                rl = (ushort)(headerSettings.MirrorLockupDelay ?? 2000)
            };
            record.ll = header.Reason;
            record.rr = header.AnalysisMethod;
            record.lr = header.SourceMode;

            // With null results the record is returned without touching any result. Otherwise each
            // result needs a non-null gnv, because its shot count is written there.
            if (results != null)
            {
                foreach (var result in results)
                {
                    result.gnz = (byte?)header.Dt;
                    result.goi = header.UsesRaw ? rrlrrr.t : rrlrrr.r;
                    result.gnv.tl = (uint?)header.ShotCount;
                }
            }
            return record;
        }

        public Settings GetSettings()
        {
            // The parsed settings are cached. Text set through SettingsText after the first call,
            // or a Settings object from SetSettings, is not re-parsed.
            if (this.settings is null)
                this.settings = new(this.settingsText);
            return this.settings;
        }

        public void SetSettings(tllrrr.avk source)
        {
            this.settings = new Settings(source);
        }

        public string SettingsText { set => this.settingsText = value; }

        public TestHeader() { }

        public TestHeader(rrttlt reader)
        {
            // The version is read first and gates every later block. The reads must follow the
            // field order of the text, since each one takes the next field.
            var version = reader.rt("Ver", '|');
            this.SettingsText = reader.rl("Settings", '|');
            this.Msc = reader.rlr("MSC", '|');
            this.Iso = reader.lll("ISO", '|');
            this.Aperture = reader.ltr("Av", '|');
            this.FocalLength = reader.ltr("FL", '|');
            this.Dt = reader.lll("DT", '|');

            // Reason is read at every version, after DT and before any versioned field.
            var reasonText = reader.rl("Reason", '|');
            this.Reason = ParseReason(reasonText);
            // Peak and PDM exist from version 3.
            if (version >= 3)
            {
                this.Peak = reader.ltr("Peak", '|');
                this.Pdm = reader.lll("PDM", '|');
            }
            if (version >= 4)
            {
                // From version 4 the capture mode must be R or J. Anything else, or an empty
                // value, throws and aborts the whole header.
                var captureMode = reader.rl("ICM", '|');
                if (string.IsNullOrEmpty(captureMode))
                    throw new Exception("ICM cannot be null");
                switch (captureMode)
                {
                    case "R":
                        UsesRaw = true;
                        break;
                    case "J":
                        UsesRaw = false;
                        break;
                    default:
                        throw new Exception("Invalid ICM");
                }
            }
            if (version >= 5)
            {
                // When lr does not return AM, the AM field is not read and the method defaults to
                // tllrrr.t.l, the same value as code 1.
                if (reader.lr('|') == "AM")
                {
                    var methodText = reader.rl("AM", '|');
                    if (string.IsNullOrEmpty(methodText))
                        throw new Exception("AM cannot be null");
                    switch (methodText)
                    {
                        case "1":
                            this.AnalysisMethod = tllrrr.t.l;
                            break;
                        case "2":
                            this.AnalysisMethod = tllrrr.t.r;
                            break;
                        case "3":
                            this.AnalysisMethod = tllrrr.t.t;
                            break;
                        default:
                            throw new Exception("Invalid AM");
                    }
                }
                else
                {
                    logger.Info("Missing AM in V5 header, so defaulting to WED");
                    this.AnalysisMethod = tllrrr.t.l;
                }
            }

            if (version >= 6)
            {
                // An SC value that does not parse is swallowed, and ShotCount stays null.
                var shotCountText = reader.rl("SC", '|');
                if (!string.IsNullOrEmpty(shotCountText))
                {
                    try { this.ShotCount = int.Parse(shotCountText); } catch { }
                }
            }

            if (version >= 7)
            {
                this.Td = reader.ltr("TD", '|');
                this.Tsa = reader.lll("TSA", '|');
                this.TsaWide = reader.lll("TSAW", '|');
                this.TsaTele = reader.lll("TSAT", '|');
                this.Ctp = reader.lll("CTP", '|');
                this.Ct = reader.lll("CT", '|');
            }

            if (version >= 8)
            {
                // The value is cast to byte and checked with Enum.IsDefined, so an undefined code
                // becomes Unknown instead of an unnamed enum value.
                var sourceMode = reader.lll("SrcM", '|');
                if (sourceMode is not null)
                {
                    if (Enum.IsDefined(typeof(SourceModes), (byte)sourceMode))
                        this.SourceMode = (SourceModes)(byte)sourceMode;
                    else
                        this.SourceMode = SourceModes.Unknown;
                }
                else
                    this.SourceMode = SourceModes.Unknown;
            }
            else
                this.SourceMode = SourceModes.Camera;

        }

        /// <summary>
        /// "Test Complete" maps to avl.l. Numeric text is cast through ushort to avl. Any other
        /// text, null included, maps to avl.r.
        /// </summary>
        public static tllrrr.avl ParseReason(string text)
        {
            if (text == "Test Complete")
                return tllrrr.avl.l;
            if (int.TryParse(text, out int code))
                return (tllrrr.avl)(ushort)code;
            return tllrrr.avl.r;
        }
    }
}
