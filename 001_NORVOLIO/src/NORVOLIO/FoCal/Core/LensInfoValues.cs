/*
 * Builds the lens information block shown in the UI, such as model, aperture, serial number, lens
 * type and focal length, from a test record and/or a lens report. Each source is turned into a
 * LensInfo holder, with fields it cannot supply left empty or marked estimated or unverified.
 * Populate then merges each field with a per-field preference. The class also resolves a lens
 * database id to turn the model into a link. It can also build a URL for reporting a misidentified
 * lens, which encodes the lens identity from both sources.
 */
using System;
using System.Net;
using System.Text;
using System.Web;

using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;

namespace NORVOLIO.FoCal.Core
{
    internal class LensInfoValues : DualSourceValueCollection<LensInfoValues.LensInfo>
    {
        /// <summary>
        /// Kept only for building the misidentification report URL. These fields are assigned after
        /// the base constructor has already run CreateFromRecord and CreateFromReport.
        /// </summary>
        private readonly TestRecord record;
        private readonly LensReport report;

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set first from the record. The report's name replaces it only if it is still empty or
        /// exactly "Unknown", which relies on the record being processed before the report.
        /// </summary>
        public string LensName { get; private set; }

        /// <summary>
        /// Filled only from a report with a non-empty serial number.
        /// </summary>
        public string SerialNumber { get; private set; }

        public LensInfoValues(TestRecord record, LensReport report) : base(record, report)
        {
            this.record = record;
            this.report = report;
        }

        /// <summary>
        /// Marks the model as a link only when a uid was resolved and the lens database holds it.
        /// Otherwise the model stays plain text.
        /// </summary>
        private void ApplyLink(ref LensInfo info, LensEntry entry, uint? lensUid)
        {
            if (lensUid.HasValue && LensDatabase.Instance.Contains(lensUid.Value))
            {
                info.Model.State = UiValueState.Link;
                info.Model.Link = BuildLensUrl(lensUid);
            }
        }

        /// <summary>
        /// The label gets the f-number text, and the value gets the same aperture converted to
        /// stops. The display setting chooses full-stop or third-stop precision.
        /// </summary>
        private void SetApertureValue(UiValue target, double aperture)
        {
            StopFormatter formatter = new StopFormatter(DisplaySettings.Instance.UseFullStops ? StopFormatter.Precision.Full : StopFormatter.Precision.Third);
            double stops = ApertureMath.ToStops(aperture);
            string apertureText = ApertureFormatter.Instance.Format(aperture);
            target.Label = string.Format(Strings.ApertureValueLabel, apertureText);
            target.Value = formatter.Format(stops);
        }

        /// <summary>
        /// Fills wide and tele aperture values from the parsed lens name. A constant-aperture lens
        /// sets only the wide value. An empty, unparsable or invalid name leaves both untouched.
        /// </summary>
        private void ApplyAperturesFromName(LensInfo info, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            LensNameInfo parsed = LensNameInfo.Parse(name);
            if (parsed?.IsValid != true)
            {
                return;
            }
            if (parsed.IsConstantAperture)
            {
                if (parsed.WideAperture.HasValue)
                {
                    this.SetApertureValue(info.WideApertureValue, parsed.WideAperture.Value);
                }
            }
            else
            {
                if (parsed.WideAperture.HasValue)
                {
                    this.SetApertureValue(info.WideApertureValue, parsed.WideAperture.Value);
                }
                if (parsed.TeleAperture.HasValue)
                {
                    this.SetApertureValue(info.TeleApertureValue, parsed.TeleAperture.Value);
                }
            }
        }

        /// <summary>
        /// Builds the record-side holder. Along the way it sets LensName, and it leaves
        /// SerialNumber, CurrentAperture and ApertureRange for the report side.
        /// </summary>
        protected override LensInfo CreateFromRecord(TestRecord record)
        {
            if (record == null)
            {
                return null;
            }
            LensInfo info = new LensInfo(record.SourceName);
            LensEntry entry = LensEntry.FromData(record.LensData);
            // The lens entry's name hint, if any, is passed to the identity's name lookup. A null
            // identity gives a null name, which Assign stores as cleared text.
            string name = LensIdentity.FromRecord(null, record)?.GetName(entry?.NameHint);
            this.LensName = name;
            this.Assign(info.Model, name);
            // The record has no aperture data of its own, so wide and tele values can come only
            // from the lens name here.
            this.ApplyAperturesFromName(info, name);

            LensDescriptor descriptor = record.LensDescriptor;
            // Lens type text is the localised kind, followed for any kind other than Unknown by a
            // parenthesised note on whether the focal length is known.
            StringBuilder lensType = new StringBuilder();
            lensType.Append(descriptor.Kind.ToLocalString());
            if (descriptor.Kind != LensProperties.LensKind.Unknown)
            {
                lensType.Append(" (");
                lensType.Append(record.IsFocalLengthKnown() ? Strings.FocalLengthKnownNote : Strings.FocalLengthUnknownNote);
                lensType.Append(")");
            }
            this.Assign(info.LensType, lensType.ToString());

            // Focal length stays null when unknown, so Merge can fall back to the report's value.
            string focalLength = null;
            if (record.IsFocalLengthKnown())
            {
                if (record.IsZoom)
                {
                    int minFocal, maxFocal;
                    // A zoom shows its min and max as a range, and a prime shows the single focal
                    // length.
                    record.GetFocalRange(out minFocal, out maxFocal);
                    focalLength = FocalLengthFormatter.Instance.FormatRange(minFocal, maxFocal);
                }
                else
                {
                    focalLength = FocalLengthFormatter.Instance.Format(record.FocalLength);
                }
            }
            this.Assign(info.FocalLength, focalLength);
            this.ApplyLink(ref info, entry, this.GetLensUid(record));
            return info;
        }

        /// <summary>
        /// Builds the report-side holder. Fields are labelled with the report's source name through
        /// the LensInfo constructor.
        /// </summary>
        protected override LensInfo CreateFromReport(LensReport report)
        {
            if (report == null)
            {
                return null;
            }
            LensInfo info = new LensInfo(report.SourceName);
            LensEntry entry = LensEntry.FromId(report.LensId);
            string name = report.GetLensName();
            info.Model.Value = name;
            // A non-empty report name replaces LensName only when the record gave none or gave
            // "Unknown".
            if (!string.IsNullOrEmpty(name))
            {
                if (string.IsNullOrEmpty(this.LensName) || this.LensName == "Unknown")
                {
                    this.LensName = name;
                }
            }
            if (!string.IsNullOrEmpty(report.SerialNumber))
            {
                info.SerialNumber.Value = report.SerialNumber;
                this.SerialNumber = report.SerialNumber;
            }
            info.CurrentAperture.Value = ApertureFormatter.Instance.Format(report.Aperture);

            // With both ends known, the range comes from the report. The tele value is skipped
            // when it equals the wide value, so a constant-aperture lens shows a single value.
            if (report.WideAperture.HasValue && report.TeleAperture.HasValue)
            {
                info.ApertureRange.Value = ApertureFormatter.Instance.FormatRange(report.WideAperture, report.TeleAperture);
                this.SetApertureValue(info.WideApertureValue, report.WideAperture.Value);
                if (report.TeleAperture.Value != report.WideAperture.Value)
                {
                    this.SetApertureValue(info.TeleApertureValue, report.TeleAperture.Value);
                }
            }
            else
            {
                // Without report apertures, the range is parsed from the name and flagged as
                // estimated with an explanatory tooltip. If that also fails, the range reads as
                // not available.
                LensNameInfo parsed = LensNameInfo.Parse(name);
                if (parsed?.IsValid == true)
                {
                    info.ApertureRange.Value = ApertureFormatter.Instance.FormatRange(parsed.WideAperture, parsed.TeleAperture);
                    info.ApertureRange.State = UiValueState.Estimated;
                    info.ApertureRange.Tooltip = UIMsgStrings.ApertureRangeFromNameTooltip;
                    this.SetApertureValue(info.WideApertureValue, parsed.WideAperture.Value);
                    if (!parsed.IsConstantAperture)
                    {
                        this.SetApertureValue(info.TeleApertureValue, parsed.TeleAperture.Value);
                    }
                }
                else
                {
                    info.ApertureRange.Value = Strings.NotAvailable;
                }
            }

            // A known lens entry fixes the lens kind. Focal length is then filled according to
            // where the report's figure came from.
            if (entry != null)
            {
                switch (entry.Get<LensDescriptor>().Kind)
                {
                    case LensProperties.LensKind.Unknown:
                        info.LensType.Value = Strings.LensTypeUnknown;
                        break;
                    case LensProperties.LensKind.Prime:
                        info.LensType.Value = Strings.LensTypePrime;
                        // Lens or EXIF origins give a measured focal length, and Missing shows an
                        // unavailable note. Any other origin leaves FocalLength empty.
                        if (report.Origin == LensReport.FocalLengthOrigin.Lens || report.Origin == LensReport.FocalLengthOrigin.Exif)
                        {
                            info.FocalLength.Value = FocalLengthFormatter.Instance.Format(report.FocalLength);
                        }
                        else if (report.Origin == LensReport.FocalLengthOrigin.Missing)
                        {
                            info.FocalLength.Value = Strings.FocalLengthUnavailable;
                        }
                        break;
                    case LensProperties.LensKind.Other:
                        info.LensType.Value = Strings.LensTypeOther;
                        if (report.Origin == LensReport.FocalLengthOrigin.Lens || report.Origin == LensReport.FocalLengthOrigin.Exif)
                        {
                            info.FocalLength.Value = FocalLengthFormatter.Instance.Format(report.FocalLength);
                        }
                        else if (report.Origin == LensReport.FocalLengthOrigin.Missing)
                        {
                            info.FocalLength.Value = Strings.FocalLengthUnavailable;
                        }
                        break;
                    case LensProperties.LensKind.Zoom:
                        {
                            info.LensType.Value = Strings.LensTypeZoom;
                            LensProperties.FocalRange range = report.FocalRange;
                            StringBuilder current = new StringBuilder();
                            // The zoom text combines the current focal length, or an unknown or
                            // unavailable note, with the full range. With no range known, the
                            // value is an unknown-range note marked unverified.
                            if (range != null)
                            {
                                if (report.Origin == LensReport.FocalLengthOrigin.Lens || report.Origin == LensReport.FocalLengthOrigin.Exif)
                                {
                                    if (report.FocalLength.HasValue)
                                    {
                                        current.Append(FocalLengthFormatter.Instance.Format(report.FocalLength));
                                    }
                                    else
                                    {
                                        current.Append(Strings.Unknown);
                                    }
                                }
                                else if (report.Origin == LensReport.FocalLengthOrigin.Missing)
                                {
                                    current.Append(Strings.FocalLengthUnavailable);
                                }
                                info.FocalLength.Value = string.Format(UIMsgStrings.ZoomFocalLengthFormat, current, FocalLengthFormatter.Instance.FormatRange(range.Min, range.Max));
                            }
                            else
                            {
                                info.FocalLength.Value = Strings.FocalRangeUnknown;
                                info.FocalLength.State = UiValueState.Unverified;
                            }
                            break;
                        }
                }
            }
            else
            {
                // With no lens entry, the kind is inferred from the report itself: a focal range
                // means zoom, a single focal length means prime, and otherwise the kind is
                // unknown.
                if (report.FocalRange != null)
                {
                    LensProperties.FocalRange range = report.FocalRange;
                    info.LensType.Value = Strings.LensTypeZoom;
                    info.FocalLength.Value = string.Format(UIMsgStrings.ZoomFocalLengthFormat, FocalLengthFormatter.Instance.Format(report.FocalLength), FocalLengthFormatter.Instance.FormatRange(range.Min, range.Max));
                }
                else if (report.FocalLength.HasValue)
                {
                    info.LensType.Value = Strings.LensTypePrime;
                    info.FocalLength.Value = FocalLengthFormatter.Instance.Format(report.FocalLength);
                }
                else
                {
                    info.LensType.Value = Strings.LensTypeUnknown;
                    info.FocalLength.Value = Strings.NotAvailable;
                }
                // Both inferred fields are marked unverified because no database entry backs them.
                info.LensType.State = UiValueState.Unverified;
                info.FocalLength.State = UiValueState.Unverified;
            }

            this.ApplyLink(ref info, entry, this.GetLensUid(report));
            return info;
        }

        private void AddLensValue(LensInfoId id, Func<LensInfo, UiValue> selector, Preference preference = Preference.Primary)
        {
            this.AddMerged((int)id, selector, preference);
        }

        /// <summary>
        /// Model and aperture fields prefer the report when sources disagree, and serial number,
        /// lens type and focal length prefer the record. Each id is added only if the merge yields
        /// text.
        /// </summary>
        protected override void Populate()
        {
            this.AddLensValue(LensInfoId.Model, info => info.Model, Preference.Secondary);
            this.AddLensValue(LensInfoId.CurrentAperture, info => info.CurrentAperture, Preference.Secondary);
            this.AddLensValue(LensInfoId.ApertureRange, info => info.ApertureRange, Preference.Secondary);
            this.AddLensValue(LensInfoId.SerialNumber, info => info.SerialNumber, Preference.Primary);
            this.AddLensValue(LensInfoId.LensType, info => info.LensType, Preference.Primary);
            this.AddLensValue(LensInfoId.FocalLength, info => info.FocalLength, Preference.Primary);
            this.AddLensValue(LensInfoId.WideApertureValue, info => info.WideApertureValue, Preference.Secondary);
            this.AddLensValue(LensInfoId.TeleApertureValue, info => info.TeleApertureValue, Preference.Secondary);
        }

        /// <summary>
        /// Candidates are looked up by the record's lens code, and the best one is chosen using the
        /// record's lens id text. A null record or no match gives null.
        /// </summary>
        private uint? GetLensUid(TestRecord record)
        {
            if (record == null)
            {
                return null;
            }
            string idText = record.GetLensIdText();
            return LensLookup.SelectBest(LensLookup.FindCandidates(record.GetLensCode(), idText), idText)?.Uid;
        }

        /// <summary>
        /// Reports carry no lens id text, so candidates are found and ranked from the lens code
        /// alone.
        /// </summary>
        private uint? GetLensUid(LensReport report)
        {
            if (report == null)
            {
                return null;
            }
            return LensLookup.SelectBest(LensLookup.FindCandidates(report.GetLensCode(), null), null)?.Uid;
        }

        /// <summary>
        /// Returns null when no uid was resolved, so the caller gets no link.
        /// </summary>
        internal static string BuildLensUrl(uint? lensUid)
        {
            if (lensUid.HasValue)
            {
                return $"https://www.lensdb.example/lenses/go.html?ulid={lensUid.Value}";
            }
            return null;
        }

        /// <summary>
        /// Uses the record and report stored at construction. The model value it reads triggers
        /// population on first use.
        /// </summary>
        public string GetMisidentificationReportUrl()
        {
            return this.BuildMisidentificationReportUrl(this.record, this.report);
        }

        /// <summary>
        /// Builds a query string with app version, camera, encoded lens id and reported lens name.
        /// It returns null when the merged model is empty.
        /// </summary>
        private string BuildMisidentificationReportUrl(TestRecord record, LensReport report)
        {
            string model = this.GetValue((int)LensInfoId.Model)?.Value;
            if (string.IsNullOrEmpty(model))
            {
                Log.Error("Can't report misidentified lens when model is empty");
                return null;
            }
            // Without a record camera name, the camera parameter falls back to "NC:" followed by
            // the report's lens id.
            string camera = record?.CameraName;
            if (string.IsNullOrEmpty(camera))
            {
                camera = "NC:" + report?.LensId;
            }

            StringBuilder url = new StringBuilder();
            url.Append("https://blog.vendor.example/contact-lens-name-error/?");
            // A failure reading the app version is logged as a warning and does not stop the URL
            // from being built.
            try
            {
                url.Append("fv=");
                string version = PlatformUtilities.Instance.GetAppVersionPlusOSIDString(true);
                url.Append(HttpUtility.UrlEncode(version));
                url.Append("&");
            }
            catch
            {
                Log.Warning("Failed to get FoCal version for lens name misidentification report");
            }
            url.Append("camera=");
            url.Append(WebUtility.UrlEncode(camera));
            url.Append("&lensid=");
            url.Append(WebUtility.UrlEncode(this.EncodeLensId(record, report)));
            url.Append("&rep-lens-name=");
            if (model != null)
            {
                url.Append(WebUtility.UrlEncode(model));
            }
            return url.ToString();
        }

        /// <summary>
        /// Starts from the report's identity and, when a record exists, overrides its lens code and
        /// id text with the record's. The serialised bytes are then Base64-encoded behind a leading
        /// "A".
        /// </summary>
        private string EncodeLensId(TestRecord record, LensReport report)
        {
            LensIdentity identity = LensIdentity.FromReport(report);
            if (record != null)
            {
                identity.LensCode = record.GetLensCode()?.ToCodeString();
                identity.LensIdText = record.GetLensIdText();
            }
            byte[] data = identity.ToBytes();
            return "A" + Convert.ToBase64String(data);
        }

        /// <summary>
        /// Holds one source's value for each lens field. Merge reads these through the selectors in
        /// Populate.
        /// </summary>
        internal class LensInfo
        {
            private readonly UiValue lensType;
            private readonly UiValue focalLength;
            private readonly UiValue model = UiValue.Create(Strings.LensModel);
            private readonly UiValue currentAperture = UiValue.Create(Strings.Aperture);
            private readonly UiValue apertureRange = UiValue.Create(Strings.ApertureRange);
            private readonly UiValue serialNumber = UiValue.Create(Strings.SerialNumber);
            private readonly UiValue wideApertureValue = UiValue.Create(Strings.ApertureValueLabel);
            private readonly UiValue teleApertureValue = UiValue.Create(Strings.ApertureValueLabel);

            /// <summary>
            /// Lens type and focal length labels include the source name, so each source's value
            /// shows where it came from.
            /// </summary>
            public LensInfo(string sourceName)
            {
                this.lensType = UiValue.Create(string.Format(Strings.LensTypeFromSource, sourceName));
                this.focalLength = UiValue.Create(string.Format(Strings.FocalLengthFromSource, sourceName));
            }

            public UiValue Model
            {
                get
                {
                    return this.model;
                }
            }

            public UiValue CurrentAperture
            {
                get
                {
                    return this.currentAperture;
                }
            }

            public UiValue ApertureRange
            {
                get
                {
                    return this.apertureRange;
                }
            }

            public UiValue SerialNumber
            {
                get
                {
                    return this.serialNumber;
                }
            }

            public UiValue LensType
            {
                get
                {
                    return this.lensType;
                }
            }

            public UiValue FocalLength
            {
                get
                {
                    return this.focalLength;
                }
            }

            public UiValue WideApertureValue
            {
                get
                {
                    return this.wideApertureValue;
                }
            }

            public UiValue TeleApertureValue
            {
                get
                {
                    return this.teleApertureValue;
                }
            }
        }

        /// <summary>
        /// The numeric values serve as collection ids through the int cast in AddLensValue. None is
        /// never added by Populate.
        /// </summary>
        [UiValueGroup(Name = "LensInfo")]
        public enum LensInfoId
        {
            None = 0,
            Model = 1,
            CurrentAperture = 2,
            ApertureRange = 3,
            SerialNumber = 4,
            LensType = 5,
            FocalLength = 6,
            WideApertureValue = 7,
            TeleApertureValue = 8,
        }
    }
}
