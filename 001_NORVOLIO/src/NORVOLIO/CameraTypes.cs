/*
 * Holds the camera-side data model shared by the rest of the program: sensor-format and
 * critical-aperture helpers, focus-point and capture records, live-view (EVF) geometry, camera
 * clock values, body capability descriptions and a set of enums. The classes that implement
 * rltrrtl serialise themselves through rltrrrl. rtt writes their fields in a fixed order after a
 * version number, and tll reads the version back; for types with several layouts it switches on
 * that version to read older layouts field by field. The copy constructors of CaptureRecord,
 * FocusInfo and AFMAData build the copy by passing the source's rtt bytes into tll, so a copy
 * equals what a save and reload would produce. The global alias tltllr makes CameraTypes reachable
 * under that name throughout the project.
 */
global using tltllr = NORVOLIO.CameraTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

using SD = System.Drawing;

using NORVOLIO.Debugging;

namespace NORVOLIO
{
	public class CameraTypes
	{
        /// <summary>
        /// Shared by the nested classes: GetShutterCount warns through it, SensorLayout reports
        /// when it finds no central point, and CameraProperties.FromBytes records deserialisation
        /// failures.
        /// </summary>
        private static Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Turns Normal into Inverted. Every other value, Inverted or any number cast to Polarity,
        /// comes back as Normal.
        /// </summary>
        public static Polarity Invert(Polarity value)
        {
            if (value == Polarity.Normal)
            {
                return Polarity.Inverted;
            }

            return Polarity.Normal;
        }

        /// <summary>
        /// Multiplies resolution.gbp by resolution.r, then scales circleOfConfusion by the square
        /// root of that product. Worked example: a circle of confusion of 0.03 with a product of
        /// 36,000,000 gives a square root of 6000. Then scaled = 0.03 / 0.046 * 36000 / 6000 ≈
        /// 3.913, and the result is 2.5 * 3.913 / 1.33187 ≈ 7.35.
        /// </summary>
        private static double CalculateCriticalAperture(double circleOfConfusion, rlrrtr resolution)
        {
            int pixelCount = resolution.gbp * resolution.r;
            double scaled = circleOfConfusion / 0.046 * 36000d / Math.Sqrt(pixelCount);

            return 2.5 * scaled / 1.3318687200000001;
        }

        /// <summary>
        /// Returns null for a null sensor instead of throwing. Otherwise it takes both inputs from
        /// the SensorInfo, so a body's BodySupportInfo.Sensor can be passed in directly.
        /// </summary>
        public static double? GetCriticalAperture(SensorInfo sensor)
        {
            if (sensor == null)
            {
                return null;
            }

            return CalculateCriticalAperture(sensor.CircleOfConfusion, sensor.Resolution);
        }

        /// <summary>
        /// Works in two steps: gbq of the size becomes a crop factor, which is then bucketed into a
        /// SensorFormat. A size whose crop factor falls between the bands comes back Unknown.
        /// </summary>
        public static SensorFormat GetSensorFormat(rlrrtt sensorSize)
        {
            return GetSensorFormatFromCropFactor(GetCropFactor(sensorSize));
        }

        /// <summary>
        /// Divides 36 by gbq in float arithmetic: a gbq of 36 gives 1.0, and 22.3 gives about
        /// 1.614. A gbq of 0 gives positive infinity rather than an exception; that matches no band
        /// and so maps to Unknown.
        /// </summary>
        private static float GetCropFactor(rlrrtt sensorSize)
        {
            return 36f / sensorSize.gbq;
        }

        /// <summary>
        /// The bands are closed at both ends and leave gaps between them. For example, 1.0 gives
        /// FullFrame, 1.3 gives APSH, 1.614 gives APSC and 2.0 gives MicroFourThirds, while 1.2,
        /// 1.8 or anything above 2.1 gives Unknown.
        /// </summary>
        public static SensorFormat GetSensorFormatFromCropFactor(float cropFactor)
        {
            if (cropFactor >= 0.9 && cropFactor <= 1.1)
                return SensorFormat.FullFrame;
            if (cropFactor >= 1.25 && cropFactor <= 1.35)
                return SensorFormat.APSH;
            if (cropFactor >= 1.45 && cropFactor <= 1.7)
                return SensorFormat.APSC;
            if (cropFactor >= 1.9 && cropFactor <= 2.1)
                return SensorFormat.MicroFourThirds;

            return SensorFormat.Unknown;
        }

		/// <summary>
		/// Fit is the only value tested by name in this class. EvfData.DisplayFocusRect treats Fit
		/// as showing the whole EVF area, and any other zoom as showing FocusRect.
		/// </summary>
		public enum EVFZoomValue: int
		{
            Fit = 0,
            Zoom5x = 1,
            Zoom10x = 2,
        }

        public enum CameraObjectDestination : int
		{
            Internal = 0,
            Card = 1
		}

        public enum FocusOperations : int
        {
            None = 0,
            PDAF = 1,
            LVAF = 2
        }

        /// <summary>
        /// Bundles one capture's camera-reported data with MetaData from a second source, plus a
        /// timestamp and a label. It serialises as version 9 and accepts only that version back.
        /// </summary>
        public class CaptureRecord : rltrrtl
        {
            public CameraTypes.CameraCaptureData CameraData;

            /// <summary>
            /// The second source for the shutter count and focus points; CameraData wins whenever
            /// both supply a value.
            /// </summary>
            public trlllr MetaData;

            public System.DateTime? Timestamp;

            public string Label;

            private const int Version = 9;

            /// <summary>
            /// Merges the two shutter counts. It returns null when neither has one, the present one
            /// when only one does, and the shared value when they agree. When both exist and
            /// differ, for example C = 1200 and M = 1199, it logs two warnings and returns 1200
            /// from CameraData.
            /// </summary>
            public uint? GetShutterCount()
            {
                uint? shutterCountC = CameraData?.ShutterCount;
                // The cast to uint happens only after the null check, so a null MetaData and a
                // null tlll both leave shutterCountM null.
                uint? shutterCountM = MetaData?.tlll == null ? (uint?)null : (uint)MetaData.tlll;

                if (shutterCountM == null && shutterCountC == null)
                    return null;
                if (shutterCountC == null) return shutterCountM.Value;
                if (shutterCountM == null) return shutterCountC.Value;

                if (shutterCountC.Value == shutterCountM.Value)
                    return shutterCountC.Value;

                uint shutterCountCValue = shutterCountC.Value;
                uint shutterCountMValue = shutterCountM.Value;

                log.Warning(
                    $"Shutter count mismatch: C={shutterCountCValue}, M={shutterCountMValue}"
                );

                log.Warning("Returning C Shutter Count.");

                return shutterCountCValue;
            }

            /// <summary>
            /// Prefers CameraData.FocusData and asks MetaData.GetFocusPoints only when that is null
            /// or CameraData itself is null. The result is null when both sources give nothing.
            /// </summary>
            public CameraTypes.FocusInfo Focus
            {
                get { return CameraData?.FocusData ?? MetaData?.GetFocusPoints(); }
            }

            public CaptureRecord() { }

            /// <summary>
            /// Builds the copy from o's serialised bytes rather than by copying references.
            /// Anything that makes o fail to serialise also makes the copy fail.
            /// </summary>
            public CaptureRecord(CameraTypes.CaptureRecord o)
            {
                tll(o.rtt());
            }

            /// <summary>
            /// The write order Timestamp, Label, MetaData, CameraData must match the read order in
            /// tll, or tll misreads the bytes. Version 9 appears as a literal both here and in
            /// tll's check, so the two must change together.
            /// </summary>
            public byte[] rtt()
            {
                rltrrrl s = new(9);

                s.lrrltl(Timestamp);
                s.lrrltl(Label);
                s.lrrrll(MetaData);
                s.lrrrll(CameraData);

                return s.lrrlrt(true);
            }

            /// <summary>
            /// Throws for any version byte other than 9, so, unlike FocusInfo and
            /// CameraCaptureData, this class has no path for older layouts. The nested MetaData and
            /// CameraData come back through the generic lrttrt call, in the order rtt wrote them.
            /// </summary>
            public void tll(byte[] data)
            {
                rltrrrl s = new(data, out byte version);

                if (version != 9)
                    throw new System.Exception("Invalid version");

                Timestamp = s.lrttll();
                Label = s.lrrttl();
                MetaData = s.lrttrt<trlllr>();
                CameraData = s.lrttrt<CameraTypes.CameraCaptureData>();

                s.Dispose();
            }
        }

        /// <summary>
        /// Holds focus points plus the counts and settings that describe them; rtt writes layout 5
        /// and tll reads layouts 2 to 5. The single-point, centre-point and AF-method queries scan
        /// Points in list order and stop at the first match.
        /// </summary>
        public class FocusInfo : rltrrtl
        {
            public enum AFMethod
            {
                None = 0,
                PDAF = 1,
                LVAF = 2

            }
            public enum AreaMode : ushort
            {
                Mode0 = 0,
                Mode1 = 1,
                Mode2 = 2,
                Mode3 = 3,
                Mode4 = 4,
                Mode5 = 5,
                Mode6 = 6,
                Mode7 = 7,

                Mode99 = 99
            }
            public List<CameraTypes.FocusPoint> Points;

            public rlrrrr Area;
            /// <summary>
            /// These counts are stored and serialised alongside Points, not recomputed from the
            /// per-point flags, and the single-point methods below trust them.
            /// </summary>
            public int PointsSelected;
            public int PointsJustInFocus;

            public int Status;
            public bool FirstFlag;
            public bool SecondFlag;

            public CameraTypes.FocusInfo.AreaMode AreaSetting;
            public CameraTypes.SelectionMode Selection;

            private const int Version = 5;

            /// <summary>
            /// Starts Points as an empty list so that ToString and the loops work on a fresh
            /// instance; tll replaces the list with whatever it reads.
            /// </summary>
            public FocusInfo() { Points = new System.Collections.Generic.List<CameraTypes.FocusPoint>(); }

            public FocusInfo(CameraTypes.FocusInfo o) { tll(o.rtt()); }

            /// <summary>
            /// Reports only the list size and the two counts, not the points themselves.
            /// Points.Count throws if Points is null.
            /// </summary>
            public override string ToString()
            {
                StringBuilder s = new();

                s.Append("{");

                s.Append("FocusPointList.Count=" + Points.Count + ",");
                s.Append("PointsSelected=" + PointsSelected + ",");
                s.Append("PointsJustInFocus=" + PointsJustInFocus);

                s.Append("}");

                return s.ToString();
            }

            /// <summary>
            /// Throws unless exactly one point is selected or exactly one is just in focus. It then
            /// returns the middle of the first point carrying the matching flag: gbc plus half of
            /// gbe, and gbd plus half of gbf. Example: a Rect with gbc 100, gbe 50, gbd 40 and gbf
            /// 30 gives (125, 55).
            /// </summary>
            public rlrrlt GetSelectedPointCentre()
            {
                if (!HasSingleActivePoint())
                {
                    throw new InvalidOperationException("Can only operate if 1 point is selected or in focus");
                }

                foreach (CameraTypes.FocusPoint point in Points)
                {
                    // Each count gates only its own flag. With PointsSelected 1 and
                    // PointsJustInFocus 3, only IsSelected is consulted. With both counts at 1,
                    // whichever qualifying point comes first in Points wins.
                    if ((PointsSelected == 1 && point.IsSelected) || (PointsJustInFocus == 1 && point.IsJustInFocus))
                    {
                        return new rlrrlt(
                            point.Rect.gbc + (point.Rect.gbe / 2),
                            point.Rect.gbd + (point.Rect.gbf / 2)
                        );
                    }
                }

                // Reached when the counts claim a single point but no point carries the matching
                // flag; the caller then gets rlrrlt.t instead of an exception.
                return rlrrlt.t;
            }

            /// <summary>
            /// Uses the same precondition and matching rule as GetSelectedPointCentre but returns
            /// the whole Rect. When the counts and the flags disagree, the result is rlrrrr.gbh.
            /// </summary>
            public rlrrrr GetSelectedPointRect()
            {
                if (!HasSingleActivePoint())
                {
                    throw new InvalidOperationException("Can only operate if 1 point is selected or in focus");
                }

                foreach (CameraTypes.FocusPoint point in Points)
                {
                    if ((PointsSelected == 1 && point.IsSelected) || (PointsJustInFocus == 1 && point.IsJustInFocus))
                    {
                        return point.Rect;
                    }
                }

                return rlrrrr.gbh;
            }

            /// <summary>
            /// True when either count is exactly 1. When neither is, for example 0 and 2, the two
            /// lookups above throw.
            /// </summary>
            public bool HasSingleActivePoint()
            {
                return (PointsSelected == 1 || PointsJustInFocus == 1);
            }

            /// <summary>
            /// Returns the IAC of the first point whose Rect.lt(centre) is true, and -1 when no
            /// point passes.
            /// </summary>
            public int GetCentrePointIAC()
            {
                // The centre is half of Area.gbe and half of Area.gbf; no other member of Area is
                // added.
                rlrrlt centre = new(Area.gbe / 2, Area.gbf / 2);

                foreach (CameraTypes.FocusPoint point in Points)
                {
                    if (point.Rect.lt(centre))
                    {
                        return point.IAC;
                    }
                }

                return -1;
            }

            /// <summary>
            /// Uses the same centre lookup as GetCentrePointIAC. False covers both a centre point
            /// that is not just in focus and no point passing the test, so callers cannot tell the
            /// two apart.
            /// </summary>
            public bool IsCentrePointJustInFocus()
            {
                rlrrlt centre = new(Area.gbe / 2, Area.gbf / 2);

                foreach (CameraTypes.FocusPoint point in Points)
                {
                    if (point.Rect.lt(centre))
                    {
                        return point.IsJustInFocus;
                    }
                }

                return false;
            }

            /// <summary>
            /// Uses the same centre lookup, answering from IsSelected; here too, false also means
            /// that no point passed the test.
            /// </summary>
            public bool IsCentrePointSelected()
            {
                rlrrlt centre = new(Area.gbe / 2, Area.gbf / 2);

                foreach (CameraTypes.FocusPoint point in Points)
                {
                    if (point.Rect.lt(centre))
                    {
                        return point.IsSelected;
                    }
                }

                return false;
            }

            /// <summary>
            /// Looks only at points with IsLive set, in list order, and the first live point with
            /// either flag decides. IsJustInFocus is checked first and gives PDAF; LiveViewFailed
            /// gives LVAF. Live points with neither flag are skipped, and None comes back when no
            /// live point has either.
            /// </summary>
            public CameraTypes.FocusInfo.AFMethod GetAFMethod()
            {
                foreach (CameraTypes.FocusPoint point in Points)
                {
                    if (point.IsLive)
                    {
                        if (point.IsJustInFocus)
                            return CameraTypes.FocusInfo.AFMethod.PDAF; // PDAF
                        else if (point.LiveViewFailed)
                            return CameraTypes.FocusInfo.AFMethod.LVAF; // LVAF
                    }
                }

                return CameraTypes.FocusInfo.AFMethod.None;
            }

            /// <summary>
            /// Writes layout 5: Points, Area, the two counts, Status, the two flags, then
            /// AreaSetting and Selection. tll's case 5 reads the same order, so any change here
            /// needs a new version number and a matching case there.
            /// </summary>
            public byte[] rtt()
            {
                rltrrrl writer = new(5);

                writer.lrrrlr(Points);
                writer.lrrltr(Area);
                writer.lrrltl(PointsSelected);
                writer.lrrltl(PointsJustInFocus);
                writer.lrrltl(Status);
                writer.lrrltl(FirstFlag);
                writer.lrrltl(SecondFlag);
                writer.lrrrrt(this.AreaSetting);
                writer.lrrrrt(this.Selection);

                return writer.lrrlrt(true);
            }

            /// <summary>
            /// Each case reads one layout field by field, in its write order. Fields that a layout
            /// lacks are not assigned and keep their value from before the call. On a fresh
            /// instance, a version 2 read therefore leaves AreaSetting and Selection at 0, which is
            /// Mode0.
            /// </summary>
            public void tll(byte[] data)
            {
                rltrrrl reader = new(data, out byte version);

                switch (version)
                {
                    case 2:
                        Points = reader.lrtttl<CameraTypes.FocusPoint>();
                        Area = reader.lrttrl<rlrrrr>();
                        // Layouts 2 to 4 carry one extra boolean after Area. It is read and
                        // dropped so that the later fields line up.
                        _ = reader.lrrtrt();
                        PointsSelected = reader.lrrttr();
                        PointsJustInFocus = reader.lrrttr();
                        Status = reader.lrrttr();
                        FirstFlag = reader.lrrtrt();
                        SecondFlag = reader.lrrtrt();
                        break;
                    case 3:
                        Points = reader.lrtttl<CameraTypes.FocusPoint>();
                        Area = reader.lrttrl<rlrrrr>();
                        _ = reader.lrrtrt();
                        PointsSelected = reader.lrrttr();
                        PointsJustInFocus = reader.lrrttr();
                        Status = reader.lrrttr();
                        FirstFlag = reader.lrrtrt();
                        SecondFlag = reader.lrrtrt();

                        // Version 3 is version 2 plus AreaSetting at the end.
                        this.AreaSetting = reader.ltlltt(CameraTypes.FocusInfo.AreaMode.Mode0);
                        break;
                    case 4:
                        Points = reader.lrtttl<CameraTypes.FocusPoint>();
                        Area = reader.lrttrl<rlrrrr>();
                        _ = reader.lrrtrt();
                        PointsSelected = reader.lrrttr();
                        PointsJustInFocus = reader.lrrttr();
                        Status = reader.lrrttr();
                        FirstFlag = reader.lrrtrt();
                        SecondFlag = reader.lrrtrt();

                        this.AreaSetting = reader.ltlltt(CameraTypes.FocusInfo.AreaMode.Mode0);
                        // Version 4 appends Selection after AreaSetting.
                        this.Selection = reader.ltlltt(CameraTypes.SelectionMode.Mode0);
                        break;
                    // Version 5 is version 4 without the dropped boolean after Area, and it is the
                    // layout rtt writes.
                    case 5:
                        Points = reader.lrtttl<CameraTypes.FocusPoint>();
                        Area = reader.lrttrl<rlrrrr>();
                        PointsSelected = reader.lrrttr();
                        PointsJustInFocus = reader.lrrttr();
                        Status = reader.lrrttr();
                        FirstFlag = reader.lrrtrt();
                        SecondFlag = reader.lrrtrt();

                        this.AreaSetting = reader.ltlltt(CameraTypes.FocusInfo.AreaMode.Mode0);
                        this.Selection = reader.ltlltt(CameraTypes.SelectionMode.Mode0);
                        break;
                    default:
                        // Version 1, and anything above 5, throws.
                        throw new System.Exception("Invalid version");
                }

                reader.Dispose();
            }
        }

        #region Serialisable Classes

        /// <summary>
        /// Holds the focus-point rectangles for a sensor and the position of the one found at the
        /// resolution's centre. Indices given out pass through OffsetIndex, so callers see
        /// positions shifted by offset.
        /// </summary>
        public class SensorLayout // Sensor
        {
            public rlrrrr[] FocusPoints;
            public rlrrtr Resolution;

            /// <summary>
            /// Added to every index the class gives out. BodySupportInfo passes 0, so layouts built
            /// there report plain array positions.
            /// </summary>
            private int offset; // Offset
            private int centrePointIndex; // Centre Point Index.

            /// <summary>
            /// Example: with offset 0 and the centre found at position 12, CentrePoint is 12; with
            /// offset 1 it would be 13.
            /// </summary>
            public int CentrePoint { get { return this.OffsetIndex(this.centrePointIndex); } }

            public int OffsetIndex(int index) { return index + offset; }

            /// <summary>
            /// These short-named members are aliases of FocusPoints, Resolution and OffsetIndex and
            /// return the same values.
            /// </summary>
            public rlrrrr[] hpp => FocusPoints;
            public rlrrtr r => Resolution;
            public int l(int index) => OffsetIndex(index);

            /// <summary>
            /// Stores its inputs, then records the position of the first point whose lt test
            /// against centre passes. A null focusPoints throws at Length; BodySupportInfo only
            /// builds a layout when it has an array.
            /// </summary>
            public SensorLayout(rlrrrr[] focusPoints, rlrrtr resolution, int offset)
            {
                FocusPoints = focusPoints;
                this.Resolution = resolution;
                this.offset = offset;

                int? centreIndex = null;
                // The centre is half of Resolution.gbp and half of Resolution.r.
                rlrrlt centre = new(this.Resolution.gbp / 2, this.Resolution.r / 2);

                for (int i = 0; i < focusPoints.Length; i++)
                {
                    if (focusPoints[i].lt(centre))
                    {
                        centreIndex = i;
                        break;
                    }
                }

                // When no point passes, a critical entry is logged and centrePointIndex keeps its
                // default 0. CentrePoint then reports position 0 plus offset rather than failing.
                if (centreIndex == null)
                {
                    log.Critical("No focus point is central!");
                    return;
                }

                this.centrePointIndex = centreIndex.Value;
            }
        }
        #endregion

        /// <summary>
        /// Holds one focus point's rectangle and state flags; it serialises only as version 1.
        /// </summary>
        public class FocusPoint : rltrrtl
        {
            public rlrrrr Rect;

            public bool IsJustInFocus;

            public bool LiveViewFailed;

            public bool IsSelected;

            public bool IsValid;

            public bool IsLive;

            /// <summary>
            /// GetCentrePointIAC in FocusInfo returns this value for the centre point.
            /// </summary>
            public int IAC;

            private const int Version = 1;

            public FocusPoint()
            {
            }

            /// <summary>
            /// The parameter order here differs from the serialised order in rtt, which puts
            /// IsValid and IsSelected before IsJustInFocus. Only rtt and tll must stay matched.
            /// </summary>
            public FocusPoint(rlrrrr rect, bool justInFocus, bool liveViewFailed, bool selected, bool valid, bool live, int iac)
            {
                this.Rect = rect;
                this.IsJustInFocus = justInFocus;
                this.LiveViewFailed = liveViewFailed;
                this.IsSelected = selected;
                this.IsValid = valid;
                this.IsLive = live;
                this.IAC = iac;
            }

            public override string ToString()
            {
                StringBuilder s = new();

                s.Append("{");

                s.Append("Rect=" + this.Rect.ToString());
                s.Append(",Valid=" + this.IsValid.ToString());
                s.Append(",Selected=" + this.IsSelected.ToString());

                s.Append(",JF=" + this.IsJustInFocus.ToString());
                s.Append(",LVFailed=" + this.LiveViewFailed.ToString());
                s.Append(",Live=" + this.IsLive.ToString());

                s.Append(",IAC=" + this.IAC.ToString());

                s.Append("}");

                return s.ToString();
            }

            /// <summary>
            /// The order Rect, IsValid, IsSelected, IsJustInFocus, LiveViewFailed, IsLive, IAC is
            /// mirrored exactly in tll.
            /// </summary>
            public byte[] rtt()
            {
                rltrrrl writer = new(1);

                writer.lrrltr<rlrrrr>(this.Rect);
                writer.lrrltl(this.IsValid);
                writer.lrrltl(this.IsSelected);
                writer.lrrltl(this.IsJustInFocus);
                writer.lrrltl(this.LiveViewFailed);
                writer.lrrltl(this.IsLive);
                writer.lrrltl(this.IAC);

                return writer.lrrlrt(true);
            }

            /// <summary>
            /// Any version byte other than 1 throws before a field is read.
            /// </summary>
            public void tll(byte[] data)
            {
                rltrrrl reader = new(data, out byte version);

                if (version != 1)
                    throw new System.Exception("Invalid version");

                this.Rect = reader.lrttrl<rlrrrr>();
                this.IsValid = reader.lrrtrt();
                this.IsSelected = reader.lrrtrt();
                this.IsJustInFocus = reader.lrrtrt();
                this.LiveViewFailed = reader.lrrtrt();
                this.IsLive = reader.lrrtrt();
                this.IAC = reader.lrrttr();

                reader.Dispose();
            }
        }

        #region SensorInfo

        /// <summary>
        /// Input to GetCriticalAperture. BodySupportInfo builds one from the circle of confusion
        /// and resolution passed to its constructor.
        /// </summary>
        public class SensorInfo
        {
            public double CircleOfConfusion;

            public rlrrtr Resolution;

            public SensorInfo(double circleOfConfusion, rlrrtr resolution)
            {
                this.CircleOfConfusion = circleOfConfusion;
                this.Resolution = resolution;
            }

            public override string ToString()
            {
                StringBuilder s = new();

                s.Append("{CoC=");
                s.Append(this.CircleOfConfusion);
                s.Append(", SR=");
                s.Append(this.Resolution.ToString());
                s.Append("}");

                return s.ToString();
            }
        }

        #endregion

        #region StringPair

        /// <summary>
        /// A plain key and value holder with no serialisation, equality or validation.
        /// </summary>
        public class StringPair
        {
            public string Key;

            public string Value;
        }

        #endregion

        #region CameraProperties

        /// <summary>
        /// A named blob of data with a source string, serialised as version 1 and compared by
        /// content, so two instances read from the same bytes are equal and hash alike.
        /// </summary>
        public class CameraProperties : rltrrtl
        {
            /// <summary>
            /// Name and Source are plain wrappers over private fields; Equals, GetHashCode and the
            /// serialiser all go through these properties.
            /// </summary>
            public string Name
            {
                get
                {
                    return name;
                }
                set
                {
                    name = value;
                }
            }

            public string Source
            {
                get
                {
                    return source;
                }
                set
                {
                    source = value;
                }
            }

            private string name;

            private string source;

            public byte[] Data;

            private const int Version = 1;

            /// <summary>
            /// Returns null for null input, without logging. Bytes that tll rejects, through a
            /// wrong version or any exception while reading, are logged at Error level and also
            /// give null, so callers need only a null check.
            /// </summary>
            public static CameraTypes.CameraProperties FromBytes(byte[] data)
            {
                if (data == null)
                {
                    return null;
                }

                CameraTypes.CameraProperties properties = new CameraTypes.CameraProperties();

                try
                {
                    properties.tll(data);
                }
                catch (System.Exception e)
                {
                    log.Error("Failed to deserialise camera properties: " + e.Message);
                    return null;
                }

                return properties;
            }

            /// <summary>
            /// Returns false for null or another type. Name and Source are compared with string ==,
            /// which is ordinal and case-sensitive. Two null Data arrays count as equal and one
            /// null does not; otherwise the bytes are compared in order, so equal contents in
            /// separate arrays are equal.
            /// </summary>
            public override bool Equals(object o)
            {
                CameraTypes.CameraProperties other = (o as CameraTypes.CameraProperties);

                if (other == null)
                {
                    return false;
                }

                if (other.Name != this.Name || other.Source != this.Source)
                {
                    return false;
                }

                if (other.Data == null && this.Data == null)
                {
                    return true;
                }

                if (other.Data == null || this.Data == null)
                {
                    return false;
                }

                return other.Data.AsSpan().SequenceEqual(this.Data);
            }

            /// <summary>
            /// Combines the same three parts that Equals compares, so equal instances give equal
            /// hashes. Data is hashed by content through IStructuralEquatable, matching the
            /// SequenceEqual in Equals, and a null Data adds 0.
            /// </summary>
            public override int GetHashCode()
            {
                int hashCode = 1839936511;
                hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Name);
                hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Source);
                hashCode = hashCode * -1521134295 + (this.Data == null ? 0 : ((System.Collections.IStructuralEquatable)this.Data).GetHashCode(System.Collections.Generic.EqualityComparer<byte>.Default));
                return hashCode;
            }

            /// <summary>
            /// Writes Name, Source and Data in that order under version 1; tll reads them back in
            /// the same order.
            /// </summary>
            public byte[] rtt()
            {
                rltrrrl writer = new rltrrrl(1);

                writer.lrrltl(this.Name);
                writer.lrrltl(this.Source);
                writer.lrrltl(this.Data);

                return writer.lrrlrt(true);
            }

            /// <summary>
            /// Throws on any version other than 1, and FromBytes relies on that throw to turn bad
            /// input into null.
            /// </summary>
            public void tll(byte[] data)
            {
                rltrrrl reader = new rltrrrl(data, out byte version);
                if (version != 1)
                {
                    throw new System.Exception("Invalid version");
                }

                this.Name = reader.lrrttl();
                this.Source = reader.lrrttl();
                this.Data = reader.lrtltl();

                reader.Dispose();
            }
        }

        #endregion

        #region ImageWithInfo

        /// <summary>
        /// Keeps an image's bytes together with its CaptureRecord until disposed.
        /// </summary>
        public class ImageWithInfo : System.IDisposable
        {
            public byte[] ImageData;

            public CameraTypes.CaptureRecord Info;

            public ImageWithInfo(byte[] imageData, CameraTypes.CaptureRecord info)
            {
                this.ImageData = imageData;
                this.Info = info;
            }

            /// <summary>
            /// Drops both references, then calls GC.Collect to force a full collection; a second
            /// call only repeats the collection. Anything else holding the same byte array keeps it
            /// alive.
            /// </summary>
            public void Dispose()
            {
                this.ImageData = null;
                this.Info = null;
                GC.Collect();
            }
        }

        #endregion

        #region EvfFrame

        /// <summary>
        /// Pairs one frame's bytes with the EvfData describing it; neither is validated or copied.
        /// </summary>
        public class EvfFrame
        {
            public byte[] ImageData;

            public CameraTypes.EvfData Data;
        }

        #endregion

        #region StateChange

        /// <summary>
        /// A From and To phase pair. Code and Flag are nullable, so their absence can be told apart
        /// from 0 or false.
        /// </summary>
        public class StateChange
        {
            public CameraTypes.StateChange.Phase From;

            public CameraTypes.StateChange.Phase To;

            public byte? Code;

            public bool? Flag;

            public enum Phase : int
            {
                Phase0 = 0,
                Phase1 = 1,
                Phase2 = 2,
                Phase3 = 3,
                Phase4 = 4,
                Phase5 = 5
            }
        }

        #endregion

        #region ValueTriple

        /// <summary>
        /// Three optional doubles. The constructor sets First, Second and Third from its arguments
        /// in that order, whatever the order in which the fields are declared.
        /// </summary>
        public class ValueTriple
        {
            public double? Second;

            public double? Third;

            public double? First;

            public ValueTriple(double? first, double? second, double? third)
            {
                this.First = first;
                this.Second = second;
                this.Third = third;
            }
        }

        #endregion

        #region EvfData

        /// <summary>
        /// Live-view state: zoom, positions, rectangles and EVF size, each nullable so that an
        /// absent reading is null, plus focus points. Both centring tests pass only when the offset
        /// is under 16 on each axis.
        /// </summary>
        public class EvfData // EVF data object.
        {
            public System.Nullable<CameraTypes.EVFZoomValue> Zoom;

            public System.Nullable<rlrrlt> ZoomPosition;

            public System.Nullable<rlrrrr> FocusRect;

            public System.Nullable<rlrrlt> ViewPosition;

            public System.Nullable<rlrrrr> ViewRect;

            public System.Nullable<rlrrtr> EVFSize;

            public CameraTypes.FocusInfo Focus;

            public EvfData() { }

            /// <summary>
            /// The nullable struct fields are copied by value. Focus is deep-copied through
            /// FocusInfo's byte round trip, and a null Focus stays null.
            /// </summary>
            public EvfData(CameraTypes.EvfData o)
            {
                Zoom = o.Zoom;
                ZoomPosition = o.ZoomPosition;
                FocusRect = o.FocusRect;
                ViewPosition = o.ViewPosition;
                ViewRect = o.ViewRect;
                EVFSize = o.EVFSize;

                if (o.Focus != null)
                    Focus = new(o.Focus);
            }


            /// <summary>
            /// Picks the rectangle to show. It returns null when Zoom is null. In Fit mode it
            /// returns a rectangle from (0, 0) sized by EVFSize, or null without EVFSize. At any
            /// other zoom it returns FocusRect as it stands, which may itself be null.
            /// </summary>
            public rlrrrr? DisplayFocusRect
            {
                get
                {
                    if (Zoom == null)
                        return null;

                    if (Zoom == EVFZoomValue.Fit)
                    {
                        if (EVFSize != null)
                        {
                            return new rlrrrr(new rlrrlt(0, 0), EVFSize.Value);
                        }
                        return null;
                    }

                    return FocusRect;
                }
            }

            /// <summary>
            /// Compares the Center() of DisplayFocusRect with half of EVFSize.gbp and EVFSize.r,
            /// axis by axis, and is null when either input is absent. Example: gbp 960 and r 640
            /// give (480, 320). A centre at (490, 330) is off by 10 and 10, so true; one at (496,
            /// 320) is off by 16, so false.
            /// </summary>
            public bool? IsDisplayFocusCentred
            {
                get
                {
                    rlrrrr? focusRect = DisplayFocusRect;

                    if (focusRect == null) return null;
                    if (EVFSize == null) return null;

                    int centreX = (EVFSize.Value.gbp / 2);
                    int centreY = (EVFSize.Value.r / 2);

                    rlrrlt rect = focusRect.Value.Center();

                    int renderWidth = System.Math.Abs(rect.gay - centreX);
                    int renderHeight = System.Math.Abs(rect.gaz - centreY);

                    return ((renderWidth < 16) && (renderHeight < 16));
                }
            }

            /// <summary>
            /// Returns the absolute distance on each axis between the EVF centre and the middle of
            /// FocusRect; null when EVFSize or FocusRect is absent. Unlike IsDisplayFocusCentred,
            /// it ignores Zoom. Example: gbp 960, r 640, and a FocusRect with gbc 400, gbe 100, gbd
            /// 300, gbf 80 give a middle of (450, 340) and an offset of (30, 20).
            /// </summary>
            public rlrrlt? GetFocusOffset()
            {
                if (EVFSize == null || FocusRect == null)
                {
                    return null;
                }

                // screen centre, in EVF.
                int centreX = (EVFSize.Value.gbp / 2);
                int centreY = (EVFSize.Value.r / 2);

                // focus box centre, in camera
                int x = FocusRect.Value.gbc + (FocusRect.Value.gbe / 2);
                int y = FocusRect.Value.gbd + (FocusRect.Value.gbf / 2);

                return new(System.Math.Abs(centreX - x), System.Math.Abs(centreY - y));
            }

            /// <summary>
            /// Applies the strict under-16 test to GetFocusOffset: (15, 15) is centred, (16, 0) is
            /// not, and no offset gives null.
            /// </summary>
            public bool? IsFocusCentred()
            {
                rlrrlt? offset = this.GetFocusOffset();

                if (offset == null)
                    return null;

                if (offset.Value.gay < 16 && offset.Value.gaz < 16)
                    return true;

                return false;
            }
        }
        #endregion

        #region CameraDateTime

        /// <summary>
        /// A camera clock value held as a time plus optional time-zone and daylight-saving offsets
        /// in minutes; the constructors count daylight saving as 60 minutes when on.
        /// </summary>
        public class CameraDateTime
        {
            public System.DateTime UtcTime;

            public int? TimeZoneOffsetMinutes;

            public int? DaylightSavingOffsetMinutes;

            private const int DaylightSavingMinutes = 60;

            /// <summary>
            /// Stores the components as given in UtcTime, with DateTimeKind.Unspecified. Both
            /// offsets stay null, and ToLocalTime counts them as 0.
            /// </summary>
            public CameraDateTime(int year, int month, int day, int hour, int minute, int second)
            {
                UtcTime = new System.DateTime(year, month, day, hour, minute, second);
                TimeZoneOffsetMinutes = null;
                DaylightSavingOffsetMinutes = null;
            }

            /// <summary>
            /// Stores the components the same way and keeps the zone offset as given. Daylight
            /// saving is recorded as 60 minutes when the flag is set and 0 when it is not.
            /// </summary>
            public CameraDateTime(int year, int month, int day, int hour, int minute, int second, int timeZoneOffsetMinutes, bool daylightSaving)
            {
                UtcTime = new System.DateTime(year, month, day, hour, minute, second);
                TimeZoneOffsetMinutes = timeZoneOffsetMinutes;
                DaylightSavingOffsetMinutes = daylightSaving ? DaylightSavingMinutes : 0;
            }

            /// <summary>
            /// Splits a local time's distance from UTC into a zone part and a daylight-saving part.
            /// Example: a zone one hour ahead, during daylight saving, is 120 minutes ahead, so
            /// DaylightSavingOffsetMinutes is 60 and TimeZoneOffsetMinutes is 120 - 60 = 60. A
            /// Utc-kind input converts to itself and is not daylight-saving time, so both parts are
            /// 0.
            /// </summary>
            public CameraDateTime(System.DateTime localTime)
            {
                UtcTime = localTime.ToUniversalTime();

                // The cast truncates toward zero, so a fractional minute in the offset is lost.
                int totalOffsetMinutes = (int)(localTime - UtcTime).TotalMinutes;

                DaylightSavingOffsetMinutes = localTime.IsDaylightSavingTime() ? DaylightSavingMinutes : 0;
                TimeZoneOffsetMinutes = totalOffsetMinutes - DaylightSavingOffsetMinutes;
            }

            /// <summary>
            /// Adds both offsets to UtcTime, counting null as 0, and marks the result Local.
            /// Example: a UtcTime of 10:00 with offsets of 60 and 60 gives 12:00.
            /// </summary>
            public System.DateTime ToLocalTime()
            {
                System.TimeSpan offset = new System.TimeSpan(0, TimeZoneOffsetMinutes.GetValueOrDefault() + DaylightSavingOffsetMinutes.GetValueOrDefault(), 0);

                return new System.DateTime((UtcTime + offset).Ticks, System.DateTimeKind.Local);
            }

            public override string ToString()
            {
                StringBuilder s = new();

                s.Append("{");
                s.Append(UtcTime.ToString());
                s.Append(", TZOM=" + TimeZoneOffsetMinutes);
                s.Append(", DSTOM=" + DaylightSavingOffsetMinutes);
                s.Append("}");

                return s.ToString();
            }
        }

        #endregion

        public enum TransportKind
        {
            Kind0 = 0,
            Kind1 = 1,
            Kind2 = 2,
            Kind3 = 3,
            Kind4 = 4

        }

        /// <summary>
        /// Byte-backed codes 0 to 56 plus 254 and 255. Values from 57 to 253 have no name but still
        /// cast to the type.
        /// </summary>
        public enum MessageCode : byte
        {
            Code0 = 0,

            Code1 = 1,

            Code2 = 2,

            Code3 = 3,

            Code4 = 4,

            Code5 = 5,

            Code6 = 6,

            Code7 = 7,

            Code8 = 8,

            Code9 = 9,

            Code10 = 10,

            Code11 = 11,

            Code12 = 12,

            Code13 = 13,

            Code14 = 14,

            Code15 = 15,

            Code16 = 16,

            Code17 = 17,

            Code18 = 18,

            Code19 = 19,

            Code20 = 20,

            Code21 = 21,

            Code22 = 22,

            Code23 = 23,

            Code24 = 24,

            Code25 = 25,

            Code26 = 26,

            Code27 = 27,

            Code28 = 28,

            Code29 = 29,

            Code30 = 30,

            Code31 = 31,

            Code32 = 32,

            Code33 = 33,

            Code34 = 34,

            Code35 = 35,

            Code36 = 36,

            Code37 = 37,

            Code38 = 38,

            Code39 = 39,

            Code40 = 40,

            Code41 = 41,

            Code42 = 42,

            Code43 = 43,

            Code44 = 44,

            Code45 = 45,

            Code46 = 46,

            Code47 = 47,

            Code48 = 48,

            Code49 = 49,

            Code50 = 50,

            Code51 = 51,

            Code52 = 52,

            Code53 = 53,

            Code54 = 54,

            Code55 = 55,

            Code56 = 56,

            Code254 = 254,

            Code255 = 255
        }

        /// <summary>
        /// None is -1, outside the 0 to 13 range of the named indices.
        /// </summary>
        public enum PropertyIndex
        {
            Index0 = 0,
            Index1 = 1,
            Index2 = 2,
            Index3 = 3,
            Index4 = 4,
            Index5 = 5,
            Index6 = 6,
            Index7 = 7,
            Index8 = 8,
            Index9 = 9,
            Index10 = 10,
            Index11 = 11,
            Index12 = 12,
            Index13 = 13,
            None = -1

        }

        /// <summary>
        /// Invert swaps these two values.
        /// </summary>
        public enum Polarity
        {
            Normal = 0,

            Inverted = 1,

        }

        public enum OutcomeKind
        {
            Outcome0 = 0,
            Outcome1 = 1,
            Outcome2 = 2

        }

        // Exposed information about body support

        public class BodySupportInfo
        {
            public enum AFMASupportOptions { NoAFMA = 0, OnePointAFMA = 1, TwoPointAFMA = 2 }

            public string PTPID;

            public string ShortProductName;

            public double FastestShutterSpeed;

            public int BaseISO;

            public double MinimumReliablePDAFEV;

            public bool SupportsDualPixelRaw;

            public bool SupportsMirrorLockupShooting;

            public SensorInfo Sensor; // sensor size

            /// <summary>
            /// TwoThirdsLimit derives from this value: a Limit of 30 gives 20, and a Limit of 1
            /// gives about 0.667.
            /// </summary>
            public float Limit;

            public float TwoThirdsLimit { get { return Limit * 2 / 3.0f; } }

            /// <summary>
            /// Null when the constructor received no focus points, so it must be checked before
            /// CentrePoint is read.
            /// </summary>
            public SensorLayout Layout;

            public AFMASupportOptions AFMASupport;

            public bool SupportsSpotAF;

            public bool SupportsAntiFlicker;

            public bool HasAFOnButton;

            public bool AdditionalSupport;

            public bool HasDiffractionCorrection;


            /// <summary>
            /// Writes one line per capability. Sensor is printed through a null-conditional call;
            /// Limit, Layout and AdditionalSupport are not printed.
            /// </summary>
            public override string ToString()
            {
                StringBuilder s = new();

                s.AppendLine("PTPID:" + PTPID);
                s.AppendLine("ShortProductName:" + ShortProductName);
                s.AppendLine("FastestShutterSpeed:" + FastestShutterSpeed);
                s.AppendLine("BaseISO:" + BaseISO);
                s.AppendLine("MinimumReliablePDAFEV:" + MinimumReliablePDAFEV);
                s.AppendLine("SupportsDualPixelRaw:" + SupportsDualPixelRaw);
                s.AppendLine("SupportsMirrorLockupShooting:" + SupportsMirrorLockupShooting);
                s.AppendLine("SensorInfo:" + Sensor?.ToString());
                s.AppendLine("AFMASupport:" + AFMASupport);
                s.AppendLine("SupportsSpotAF:" + SupportsSpotAF);
                s.AppendLine("SupportsAntiFlicker:" + SupportsAntiFlicker);
                s.AppendLine("HasAFOnButton:" + HasAFOnButton);
                s.AppendLine("HasDiffractionCorrection: " + HasDiffractionCorrection);

                return s.ToString();
            }


            /// <summary>
            /// Copies the arguments and builds Sensor from the circle of confusion and sensor
            /// resolution. It builds Layout from the focus points with offset 0, so layout indices
            /// equal array positions. additionalSupport defaults to false.
            /// </summary>
            public BodySupportInfo(string ptpId, string shortProductName, double fastestShutterSpeed, int baseIso, double minimumReliablePdafEv, double circleOfConfusion, rlrrtr sensorResolution, bool supportsDualPixelRaw, float limit, bool supportsMirrorLockupShooting, rlrrrr[] focusPoints, AFMASupportOptions afmaSupport, bool supportsSpotAF, bool supportsAntiFlicker, bool hasAFOnButton, bool hasDiffractionCorrection, bool additionalSupport=false)
            {
                this.PTPID = ptpId;
                this.ShortProductName = shortProductName;
                this.FastestShutterSpeed = fastestShutterSpeed;
                this.BaseISO = baseIso;
                this.MinimumReliablePDAFEV = minimumReliablePdafEv;
                this.Sensor = new SensorInfo(circleOfConfusion, sensorResolution);
                this.SupportsDualPixelRaw = supportsDualPixelRaw;
                this.Limit = limit;
                this.SupportsMirrorLockupShooting = supportsMirrorLockupShooting;

                if (focusPoints != null)
                    this.Layout = new SensorLayout(focusPoints, sensorResolution, 0);
                else
                    this.Layout = null;

                this.AFMASupport = afmaSupport;
                this.SupportsSpotAF = supportsSpotAF;
                this.SupportsAntiFlicker = supportsAntiFlicker;
                this.HasAFOnButton = hasAFOnButton;
                this.HasDiffractionCorrection = hasDiffractionCorrection;
                this.AdditionalSupport = additionalSupport;
            }
        }

        /// <summary>
        /// Progress callbacks that give a current count and a total; the second form also reports
        /// whether the work has completed.
        /// </summary>
        public delegate void ProgressHandler(int current, int total);

        public delegate void ProgressCompleteHandler(int current, int total, bool complete);

        public enum StepKind
        {
            Step0 = 0,
            Step1 = 1,
            Step2 = 2,
            Step3 = 3,
            Step4 = 4,

        }

        public enum LevelKind
        {
            Level0 = 0,

            Level1 = 1,

            Level2 = 2

        }

        public enum StyleKind
        {
            Style0 = 0,

            Style1 = 1,

            Style2 = 2,

            Style3 = 3,

            Style4 = 4,

            Style5 = 5,

        }

        /// <summary>
        /// Stored in FocusInfo.Selection, which is read from serialised layout 4 onward.
        /// </summary>
        public enum SelectionMode
        {
            Mode0 = 0,

            Mode1 = 1,

            Mode2 = 2,

            Mode3 = 3,

            Mode4 = 4,

            Mode5 = 5,

            Mode6 = 6

        }

        public enum RangeKind
        {
            Range0 = 0,
            Range1 = 1,
            Range2 = 2,
            Range3 = 3

        }

        #region CameraCaptureData

        /// <summary>
        /// Camera-reported data for one capture, written as version 9 and readable from versions 2
        /// to 9. Each newer version appends fields, so reading an older record leaves the later
        /// fields as they were before the call, which is null or default on a fresh instance.
        /// </summary>
        public class CameraCaptureData : rltrrtl
        {
            public CameraTypes.FocusInfo FocusData;
            public rlrrrr[] Regions;
            public uint Number;
            public double? Reading;
            public string Description;

            /// <summary>
            /// Null means no count, and CaptureRecord.GetShutterCount then falls back to MetaData.
            /// </summary>
            public uint? ShutterCount;

            public trttrt.l? DriveStatus;
            public CameraTypes.FocusOperations? FocusOperation;
            public System.TimeSpan? LensOperationTime;

            private const int Version = 9;

            #region Methods.

            public CameraCaptureData() { } // empty constructor

            /// <summary>
            /// Writes version 9 in this order: FocusData, Number, Reading, Description,
            /// ShutterCount and Regions. Each optional enum follows as a presence boolean, with the
            /// value only when present, and LensOperationTime comes last. tll's case 9 reads the
            /// same order.
            /// </summary>
            public byte[] rtt()
            {
                rltrrrt writer = new rltrrrl(Version);

                writer.lrrrll(FocusData);
                writer.lrrltl(this.Number);
                writer.lrrltl(Reading);
                writer.lrrltl(Description);
                writer.lrrltl(ShutterCount);
                writer.lrrrrr(Regions);

                // The presence boolean tells the reader whether an enum value follows; without it,
                // an absent DriveStatus could not be told apart from the next field.
                if (DriveStatus != null)
                {
                    writer.lrrltl(true);
                    writer.lrrrrt(DriveStatus);
                }
                else
                    writer.lrrltl(false);

                if (FocusOperation != null)
                {
                    writer.lrrltl(true);
                    writer.lrrrrt(FocusOperation);
                }
                else
                    writer.lrrltl(false);

                writer.lrrltl(LensOperationTime);

                return writer.lrrlrt(true);
            }

            /// <summary>
            /// Each case is one layout. A change to rtt needs a new version and a new case here so
            /// that older bytes keep loading.
            /// </summary>
            public void tll(byte[] data)
            {
                rltrrrr reader = new rltrrrl(data, out byte version);

                switch (version)
                {
                    // Version 2 carries only FocusData, Number, Reading and Description.
                    case 2:
                        {
                            this.FocusData = reader.lrttrt<CameraTypes.FocusInfo>();
                            this.Number = reader.lrtltr();
                            this.Reading = reader.lrrtlr();
                            this.Description = reader.lrrttl();
                            break;
                        }
                    case 3:
                        {
                            this.FocusData = reader.lrttrt<CameraTypes.FocusInfo>();
                            this.Number = reader.lrtltr();
                            this.Reading = reader.lrrtlr();
                            this.Description = reader.lrrttl();

                            int shutterCount = reader.lrrttr();
                            // Version 3 stored the count as a signed int, with 0 or less meaning
                            // none: 0 and -1 become null, and 1500 becomes 1500.
                            this.ShutterCount = shutterCount <= 0 ? null : (uint)shutterCount;

                            break;
                        }
                    case 4:
                        {
                            this.FocusData = reader.lrttrt<CameraTypes.FocusInfo>();
                            this.Number = reader.lrtltr();
                            // From version 4 on, Reading is read with lrrtlt instead of the lrrtlr
                            // used by versions 2 and 3; otherwise the layout matches version 3.
                            this.Reading = reader.lrrtlt();
                            this.Description = reader.lrrttl();

                            int shutterCount = reader.lrrttr();
                            this.ShutterCount = shutterCount <= 0 ? null : (uint)shutterCount;

                            break;
                        }
                    case 5:
                        {
                            this.FocusData = reader.lrttrt<CameraTypes.FocusInfo>();
                            this.Number = reader.lrtltr();
                            this.Reading = reader.lrrtlt();
                            this.Description = reader.lrrttl();
                            // From version 5 on, ShutterCount is assigned straight from lrtrll,
                            // without the 0-or-less conversion.
                            this.ShutterCount = reader.lrtrll();
                            break;
                        }
                    case 6:
                        {
                            this.FocusData = reader.lrttrt<CameraTypes.FocusInfo>();
                            this.Number = reader.lrtltr();
                            this.Reading = reader.lrrtlt();
                            this.Description = reader.lrrttl();
                            this.ShutterCount = reader.lrtrll();
                            // Version 6 appends Regions.
                            this.Regions = reader.ltllll<rlrrrr>();
                            break;
                        }
                    case 7:
                        {
                            this.FocusData = reader.lrttrt<CameraTypes.FocusInfo>();
                            this.Number = reader.lrtltr();
                            this.Reading = reader.lrrtlt();
                            this.Description = reader.lrrttl();
                            this.ShutterCount = reader.lrtrll();
                            this.Regions = reader.ltllll<rlrrrr>();

                            // Version 7 appends DriveStatus behind a presence boolean. When the
                            // boolean is false, nothing more is read for it and DriveStatus keeps
                            // its prior value.
                            if (reader.lrrtrt())
                            {
                                this.DriveStatus = reader.ltlltt<trttrt.l>();
                            }

                            break;
                        }
                    case 8:
                        {
                            this.FocusData = reader.lrttrt<CameraTypes.FocusInfo>();
                            this.Number = reader.lrtltr();
                            this.Reading = reader.lrrtlt();
                            this.Description = reader.lrrttl();
                            this.ShutterCount = reader.lrtrll();
                            this.Regions = reader.ltllll<rlrrrr>();

                            if (reader.lrrtrt())
                            {
                                this.DriveStatus = reader.ltlltt<trttrt.l>();
                            }
                            // Version 8 adds FocusOperation the same way, after DriveStatus.
                            if (reader.lrrtrt())
                            {
                                this.FocusOperation = reader.ltlltt<CameraTypes.FocusOperations>();
                            }

                            break;
                        }
                    case 9:
                        {
                            this.FocusData = reader.lrttrt<CameraTypes.FocusInfo>();
                            this.Number = reader.lrtltr();
                            this.Reading = reader.lrrtlt();
                            this.Description = reader.lrrttl();
                            this.ShutterCount = reader.lrtrll();
                            this.Regions = reader.ltllll<rlrrrr>();

                            if (reader.lrrtrt())
                            {
                                this.DriveStatus = reader.ltlltt<trttrt.l>();
                            }
                            if (reader.lrrtrt())
                            {
                                this.FocusOperation = reader.ltlltt<CameraTypes.FocusOperations>();
                            }

                            // Version 9 ends with LensOperationTime, matching what rtt writes.
                            this.LensOperationTime = reader.lrttlt();

                            break;
                        }
                    default:
                        {
                            // Versions below 2 or above 9 throw.
                            throw new System.Exception("Invalid version");
                        }
                }

                reader.Dispose();
            }
            #endregion
        }

        #endregion

        public enum TargetKind
        {
            Target0 = 0,

            Target1 = 1,

            Target2 = 2

        }

        public enum FormatKind
        {
            Format0 = 0,

            Format1 = 1,

            Format2 = 2,

            Format3 = 3

        }

        public enum ResultKind
        {
            Result0 = 0,
            Result1 = 1,
            Result2 = 2,
            Result3 = 3
        }

        /// <summary>
        /// Unknown is 255, and it is also what AFMAData.tll assigns for any stored mode other than
        /// 0, 1 or 2.
        /// </summary>
        public enum AFMAModes
        {
            Disabled = 0,
            AllBySameAmount = 1,
            AdjustByLens = 2,
            Unknown = 255
        }

        public enum CameraOpenResults
        {
            Success = 0,
            Timeout = 1,
            OpenException = 2,
            NoDeviceAtPath = 3,
            PhotoLibraryAccessDenied = 4,
            PhotoLibraryAccessRestricted = 5,
            FailedToOpenSession = 6,
            InitialisationFailure = 7,
            SessionOpenTimeout = 8,
            GeneralFailure = 9,
            PTPIPConnectionFailure = 10
        }

        public enum MeteringModes
        {
            Spot = 0,
            Evaluative = 1,
            Partial = 2,
            CenterWeightedAverage = 3,
            Unknown = -1
        }

        public enum RestoreSettingsResult
        {
            OK = 0,
            InvalidSettingsString = 1,
            WrongBody = 2,
            FailedToRestoreAll = 3,
            UserAdjustRequired = 4,
            RestoredWithWarnings = 5
        }

        public enum LinkState
        {
            State0 = 0,
            State1 = 1,
            State2 = 2,
            State3 = 3
        }

        public enum TriState
        {
            State0 = 0,
            State1 = 1,
            State2 = 2
        }

        public enum ResponseCode : byte
        {
            Code0 = 0,
            Code1 = 1,
            Code2 = 2,
            Code3 = 3,
            Code4 = 4,
            Code254 = 254,
            Code255 = 255
        }

        /// <summary>
        /// Returned by GetSensorFormatFromCropFactor. Unknown is 0, so a default-initialised value
        /// reads as Unknown.
        /// </summary>
        public enum SensorFormat
        {
            Unknown = 0,
            FullFrame = 1,
            APSH = 2,
            APSC = 3,
            MicroFourThirds = 4
        }

        public enum PhaseKind
        {
            Phase0 = 0,
            Phase1 = 1,
            Phase2 = 2,
            Phase3 = 3
        }

        public enum RequestKind
        {
            Request0 = 0,
            Request1 = 1,
            Request2 = 2
        }

        public enum ChannelKind
        {
            Channel0 = 0,
            Channel1 = 1,
            Channel2 = 2,
            Channel3 = 3
        }

        public enum SourceKind
        {
            Source0 = 0,
            Source1 = 1,
            Source2 = 2
        }

        public enum rr { l, r, t }

        public enum norvolio { l, r, t }

        public enum rt { l, r }

        public enum ttt { l, r, t, ll }

        public enum ttr { l, r, t, ll }

        public enum ltr { l, r, t, ll, lr }

        public enum azp { l, r, t }

        public enum ttl { l }

        public enum rrl { l, r, t }

        public enum trt { l, r, t }

        public enum tlt { l }

        /// <summary>
        /// None is declared as l, so both names share the value 0 and compare equal.
        /// </summary>
        public enum tll { l, r, t, ll, lr, None = l }

        public enum rll { l, r, t, ll, lr, lt, rl }

        /// <summary>
        /// A mode plus three signed adjustment values, written as version 2, readable from versions
        /// 1 and 2, and compared by value.
        /// </summary>
        public class AFMAData : rltrrtl
        {
            public CameraTypes.AFMAModes Mode;

            public System.Nullable<sbyte> Actual;

            public sbyte Wide;

            public sbyte Tele;
            public override string ToString()
            {
                StringBuilder s = new StringBuilder();
                s.Append("{Mode=" + Mode.ToString() + ",");
                s.Append("Actual=" + Actual + ",");
                s.Append("Wide=" + Wide + ",");
                s.Append("Tele=" + Tele);
                s.Append("}");
                return s.ToString();
            }

            private const int Version = 2;

            public AFMAData()
            {
            }

            /// <summary>
            /// Copies by serialising o and reading the bytes back.
            /// </summary>
            public AFMAData(CameraTypes.AFMAData o)
            {
                this.tll(o.rtt());
            }

            /// <summary>
            /// Equal when all four members match. Actual is nullable, so two nulls match, while
            /// null and 0 do not.
            /// </summary>
            public override bool Equals(object o)
            {
                CameraTypes.AFMAData other = (o as CameraTypes.AFMAData);

                if (other == null)
                {
                    return false;
                }

                return
                    this.Mode == other.Mode &&
                    this.Actual == other.Actual &&
                    this.Wide == other.Wide &&
                    this.Tele == other.Tele;
            }

            /// <summary>
            /// Hashes the same four members that Equals compares, so equal instances hash alike.
            /// </summary>
            public override int GetHashCode()
            {
                int hashCode = 947637003;
                hashCode = hashCode * -1521134295 + this.Mode.GetHashCode();
                hashCode = hashCode * -1521134295 + this.Actual.GetHashCode();
                hashCode = hashCode * -1521134295 + this.Wide.GetHashCode();
                hashCode = hashCode * -1521134295 + this.Tele.GetHashCode();
                return hashCode;
            }

            public byte[] rtt()
            {
                rltrrrl writer = new rltrrrl(2);

                // Mode is written as a uint, and tll maps it back through a switch rather than a
                // cast.
                writer.lrrltl((uint)this.Mode);
                writer.lrrltl(this.Actual);
                writer.lrrltl(this.Wide);
                writer.lrrltl(this.Tele);

                return writer.lrrlrt(true);
            }

            /// <summary>
            /// Both versions read Mode the same way; they differ only in how the three adjustments
            /// are read.
            /// </summary>
            public void tll(byte[] data)
            {
                rltrrrl reader = new rltrrrl(data, out byte version);

                switch (version)
                {
                    case 1:
                        {
                            // Stored values 0, 1 and 2 map to their modes, and anything else
                            // becomes Unknown. A stored 255 therefore comes back as Unknown.
                            switch (reader.lrtltr())
                            {
                                case 0:
                                    this.Mode = CameraTypes.AFMAModes.Disabled;
                                    break;
                                case 1:
                                    this.Mode = CameraTypes.AFMAModes.AllBySameAmount;
                                    break;
                                case 2:
                                    this.Mode = CameraTypes.AFMAModes.AdjustByLens;
                                    break;
                                default:
                                    this.Mode = CameraTypes.AFMAModes.Unknown;
                                    break;
                            }

                            // Version 1 reads each adjustment with lrrtlr and narrows it to sbyte
                            // by a cast, so Actual is never null after a version 1 read.
                            this.Actual = (sbyte)reader.lrrtlr();
                            this.Wide = (sbyte)reader.lrrtlr();
                            this.Tele = (sbyte)reader.lrrtlr();
                            break;
                        }
                    case 2:
                        {
                            switch (reader.lrtltr())
                            {
                                case 0:
                                    this.Mode = CameraTypes.AFMAModes.Disabled;
                                    break;
                                case 1:
                                    this.Mode = CameraTypes.AFMAModes.AllBySameAmount;
                                    break;
                                case 2:
                                    this.Mode = CameraTypes.AFMAModes.AdjustByLens;
                                    break;
                                default:
                                    this.Mode = CameraTypes.AFMAModes.Unknown;
                                    break;
                            }

                            // Version 2 reads Actual with lrrtll into the nullable field, and Wide
                            // and Tele with lrrrtt.
                            this.Actual = reader.lrrtll();
                            this.Wide = reader.lrrrtt();
                            this.Tele = reader.lrrrtt();
                            break;
                        }
                    default:
                        {
                            throw new System.Exception("Invalid version");
                        }
                }
                reader.Dispose();
            }
        }
    }
    /// <summary>
    /// An object a camera made for one shot (a handle in its memory or on its card), handed from capture to
    /// download and delete; each camera keeps its own handle in its own class and the capture data here.
    /// </summary>
    internal interface tltlrr
    {
        /// <summary>
        /// Has both a getter and a setter, so an implementing class must let callers replace the
        /// capture data it holds as well as read it.
        /// </summary>
        CameraTypes.CameraCaptureData lltrr { get; set; }
    }
}
