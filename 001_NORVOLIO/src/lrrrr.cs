/*
 * Fills a set of labelled rows for either a live device (llr) or a stored record (llt). tr
 * registers each row with the base class as an xv index plus a selector that picks one tttr out of
 * an xw. Each builder creates a fresh xw, fills what its source provides, and ends by calling
 * ApplySpec, which adds a firmware warning and the spec-derived rows on top. The builders set
 * lastDevice or lastRecord before ApplySpec runs, because ApplySpec reads both to resolve a mount.
 * The extended flag chosen at construction decides whether four extra rows are registered.
 */
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.GCI.Common.LensName2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

internal class lrrrr : lrrrt<lrrrr.xw> {
    private static readonly NORVOLIO.Debugging.Logger
        Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    /// <summary>
    /// Set by llr and llt just before ApplySpec, which passes both to trltlr.r when resolving the
    /// mount for the link row.
    /// </summary>
    private tltlrl lastDevice;
    private trlllr lastRecord;

    /// <summary>
    /// The spec most recently applied. ApplySpec sets it at its end even when the spec is null.
    /// </summary>
    public trllrl rl { get; private set; }

    /// <summary>
    /// Set from device.tltt in llr and shown in the rrr row; records do not update it.
    /// </summary>
    public string rr { get; private set; }

    /// <summary>
    /// Runs last in both builders, so the firmware row's Text is already set when it is checked
    /// here. All spec-based rows are skipped when spec is null.
    /// </summary>
    private void ApplySpec(ref lrrrr.xw data, trllrl spec) {
        string warning = FirmwareVersions.GetUpdateForModel(spec, data.rrt.Text);
        if (!string.IsNullOrEmpty(warning)) {
            // A non-empty warning marks the firmware row with lttr.r and puts the formatted
            // message in its lr slot.
            data.rrt.Attr = lttr.r;
            data.rrt.lr =
                string.Format(NORVOLIO.FoCal.Common.Resources.Strings.rltltl,
                              warning);
        }
        if (spec != null) {
            this.t<int?>(data.lllr, spec.tl,
                         (int? value) => {
                             return rlttrtr.r.r(value);
                         });
            // Sensor-derived rows need both spec.lll and spec.tt. If either is missing, the
            // computed value, size, resolution and pixel pitch rows stay empty.
            if (spec.lll != null && spec.tt != null) {
                tltllr.SensorInfo sensor =
                    new tltllr.SensorInfo(spec.lll.Value,
                                  spec.tt.Value);
                if (sensor != null) {
                    double? computed = tltllr.GetCriticalAperture(sensor);
                    this
                        .t<double?>(data.lllt,
                                    computed,
                                    (double? value) => {
                                        return rlttllt.r.r(computed);
                                    });
                    rlrrtr resolution = sensor.Resolution;
                    // Worked example: 6000 x 4000 pixels gives 24,000,000 / 1,000,000 = 24.0 MP,
                    // shown as "6000 x 4000 pixels (24.0 MP)".
                    double megapixels = resolution.gbp * resolution.r / 1000000.0;
                    string resolutionText =
                        string.Format("{0} x {1} pixels ({2:F1} MP)",
                                      resolution.gbp,
                                      resolution.r,
                                      megapixels);
                    // Size, resolution and pitch rows are all filled only when spec.rtr exists, so
                    // the resolution text is discarded without it.
                    if (spec.rtr != null) {
                        string width = spec.rtr.Value.gbq.ToString("0.0");
                        string height = spec.rtr.Value.r.ToString("0.0");
                        // Area is width times height, for example 36.0 x 24.0 gives "864.0".
                        string area =
                            (spec.rtr.Value.gbq * spec.rtr.Value.r).ToString("0.0");
                        string format = null;
                        if (spec.llrl != null) {
                            // When spec.llrl is null, format stays null and the interpolated text
                            // begins with a blank.
                            format =
                                NORVOLIO.FoCal.Core.Catalog.ModelTypeExtensions.ToDisplayString(spec.llrl.Value) + ": ";
                        }
                        string sizeText =
                            $"{format} {width} x {height} mm ({area} mm²) ";
                        this
                            .t<string>(data.llrl,
                                       sizeText,
                                       null);
                        this
                            .t<string>(data.llrr,
                                       resolutionText,
                                       null);
                        // The width in millimetres times 1000 gives micrometres, divided by the
                        // horizontal pixel count. For example, 36.0 * 1000 / 6000 = 6.0, shown as
                        // "6.0µm".
                        float pixelPitch =
                            spec.rtr.Value.gbq * 1000 / resolution.gbp;
                        this
                            .t<string>(data.llrt,
                                       pixelPitch.ToString("0.0") + "µm",
                                       null);
                    }
                }
            }
            this
                .t<string>(data.lltl,
                           tltlll.lr(spec.lrr),
                           null);
            // The link is set only when a mount can be resolved from the last record or device
            // together with spec.lrt and spec.rlr, and r then returns a non-empty address.
            if (trlttl.rt(trltlr.r(lastRecord, lastDevice)?.lr(spec?.lrt)).l(spec.rlr,
                                                            out NORVOLIO.GCI.Common.LensName2.LensMounts
                                                                mount)) {
                string link = lrrrr.r(spec?.rr, mount);
                if (!string.IsNullOrEmpty(link)) {
                    // Marks the model row with lttr.tl and stores the address in its lt slot. The
                    // row's Text is left unchanged.
                    data.rrl.Attr = lttr.tl;
                    data.rrl.lt = link;
                }
            }
        }
        rl = spec;
    }

    /// <summary>
    /// Builds an id from the name and mount with llrr.rt. An address is returned only when the name
    /// is non-empty and the id passes llrr.lrr.rr. Otherwise the result is null, and ApplySpec then
    /// leaves the model row as it is.
    /// </summary>
    internal static string r(string name,
                             NORVOLIO.GCI.Common.LensName2.LensMounts mount) {
        string id = llrr.rt(name, mount);
        if (!string.IsNullOrEmpty(name) && llrr.lrr.rr(id)) {
            return "https://www.camera-guide.example/cameras/go.html?ucid=" + id;
        }
        return null;
    }

    /// <summary>
    /// Index 4 equals xv.lr, which tr registers for the status row, so this refreshes only that row
    /// for the given device.
    /// </summary>
    public void t(tltlrl device) {
        var row = ll(4);
        SetStatusRow(row, device);
    }

    /// <summary>
    /// A null status clears the row's text. Otherwise the text comes from status.l(), and status.ll
    /// chooses between attributes lttr.t and lttr.l.
    /// </summary>
    private void SetStatusRow(tttr row, tltlrl device) {
        lrlrt.xa status = lrlrt.lrtl(device);
        if (status != null) {
            row
                .Text =
                    status.l();
            if (status.ll) {
                row.Attr = lttr.t;
            }
            else {
                row.Attr = lttr.l;
            }
        }
        else {
            row.Text = null;
        }
    }

    /// <summary>
    /// Returns null for both null and zero. The ratio suffix is added only when spec.rrr is
    /// non-null and non-zero, which avoids a division by zero. Example: value 150000 with reference
    /// 300000 gives the formatted value followed by the ratio 0.5 in parentheses.
    /// </summary>
    private string FormatWithRatio(int? value, trllrl spec) {
        if ((value ?? 0) == 0) {
            return null;
        }
        StringBuilder text = new StringBuilder();
        text.Append(rlttrtl.r.r(value));
        int? reference = spec?.rrr;
        if (reference != null && reference != 0) {
            float ratio = (float)value / (float)reference;
            text.Append($" ({rltttlr.ll.r(ratio)})");
        }
        return text.ToString();
    }

    /// <summary>
    /// Builds the rows for a live device. spec comes from device.llrtt and is dereferenced right
    /// away (spec.ltt, spec.rlt, spec.lrt), so it must be non-null on this path.
    /// </summary>
    protected override lrrrr.xw llr(tltlrl device) {
        trllrl spec = device.llrtt;
        var result =
            new lrrrr.xw();
        this
            .t<string>(result.rrl,
                       spec.ltt,
                       null);
        rr = device.tltt;
        this
            .t<string>(result.rrr,
                       rr,
                       null);
        this
            .t<string>(result.rrt,
                       device.tttr,
                       null);
        this.SetStatusRow(result.norvolio, device);
        tltllr.StateChange state = device.trlt;
        this
            .t<tltllr.StateChange>(result.rtr,
                           state,
                           (tltllr.StateChange value) => {
                               // The state's From is cast to a battery level and its Code is used
                               // as the percent. A null state is passed to the formatter as a null
                               // BatteryInfo.
                               return NORVOLIO.FoCal.Core.X.Formatting.BatteryLevelFormatter.Instance.Format(value == null ? null : new NORVOLIO.FoCal.Core.X.CameraState.BatteryInfo { Level = (NORVOLIO.FoCal.Core.X.CameraState.BatteryInfo.Levels)value.From, Percent = value.Code });
                           });
        // A null state, or a phase with no case here, leaves the condition row's attribute at its
        // default. Phase2 and Phase3 share lttr.rl.
        switch (state?.From) {
        case tltllr.StateChange.Phase.Phase1:
            result.rtr.Attr = lttr.lt;
            break;
        case tltllr.StateChange.Phase.Phase2:
        case tltllr.StateChange.Phase.Phase3:
            result.rtr.Attr = lttr.rl;
            break;
        case tltllr.StateChange.Phase.Phase4:
            result.rtr.Attr = lttr.t;
            break;
        case tltllr.StateChange.Phase.Phase5:
            result.rtr.Attr = lttr.ll;
            break;
        }
        this
            .t<uint?>(result.rtt,
                      device.tttt,
                      (uint? value) => {
                          return FormatWithRatio((int?)value, spec);
                      });
        // The setting row is filled on every call but is registered only when extended is true.
        this
            .t<string>(result.tlr,
                       device
                           .lltrl
                           .lrlrt
                           .trtrr(((ttlllt<trtrtl.bbh>)device.lltrl.lrlrt).lr),
                       null);
        // The current primary value is shown only when the check on lrlrl.lr passes. lrlrl.t then
        // flags the primary value row with a warning attribute and message.
        if (device.lltrl.lrlrl.l(device.lltrl.lrlrl.lr)) {
            string current =
                device.lltrl.lrlrl.trtrr(device.lltrl.lrlrl.lr);
            this
                .t<string>(result.tlt,
                           current,
                           null);
            if (device.lltrl.lrlrl.t) {
                result.tlt.Attr = lttr.t;
                result.tlt.lr = UIMsgStrings.llttt;
            }
        }
        IEnumerable<double> primaryValues = device.lltrl.lrlrl.tr;
        // Min and Max are taken only after Any() confirms the sequence is non-empty, since both
        // throw on an empty sequence.
        if (primaryValues != null && primaryValues.Any()) {
            double minimum = primaryValues.Min();
            double maximum = primaryValues.Max();
            string range =
                rlttllt.r.t(minimum, maximum);
            this
                .t<string>(result.trl,
                           range,
                           null);
            if (device.lltrl.lrlrl.t) {
                result.tlt.Attr = lttr.t;
                result.tlt.lr = UIMsgStrings.llttt;
            }
        }
        if (device.lltrl.lrlrr.l(device.lltrl.lrlrr.lr)) {
            this
                .t<string>(result.trr,
                           device
                               .lltrl
                               .lrlrr
                               .trtrr(
                                   device.lltrl.lrlrr.lr),
                           null);
        }
        IEnumerable<double> secondaryValues = device.lltrl.lrlrr.tr;
        if (secondaryValues != null && secondaryValues.Any()) {
            double minimum = secondaryValues.Min();
            double maximum = secondaryValues.Max();
            string range
                 =
                rlttttt.r.t(minimum, maximum);
            this
                .t<string>(result.trt,
                           range,
                           null);
            // This check on lrlrr.r sets the warning on the tlt row, the same row the primary
            // checks above mark, not on the secondary rows.
            if (device.lltrl.lrlrr.r) {
                result.tlt.Attr = lttr.t;
                result.tlt.lr = UIMsgStrings.llttt;
            }
        }
        this
            .t<int>(result.ttl,
                    device.trtl,
                    (int value) => {
                        return rlttrtr.r.r(value);
                    });
        this
            .t<tltllr.SelectionMode[]>(result.ttr,
                             spec.rlt,
                             (tltllr.SelectionMode[] values) => {
                                 return string
                                     .Join(", ",
                                           values?.Select((tltllr.SelectionMode value) => {
                                               return tltlll.ll(value);
                                           }));
                             });
        // Each entry becomes one line. The key is looked up using spec.lrt, falling back to
        // trltrl.rt when it is null. The lookup result's rl is shown if found, otherwise the raw
        // key. A non-empty Value is appended in parentheses, for example key "A" with value "2"
        // gives "A (2)". A null collection leaves the row untouched.
        IEnumerable<tltllr.StringPair> entries
            = device.rltrl();
        if (entries != null) {
            StringBuilder text = new StringBuilder();
            foreach (var entry in entries) {
                trltll lens
                     =
                    trlttr.t(trlttr.lt(trlttr.tt(entry.Key, spec.lrt.GetValueOrDefault(trltrl.rt), null), entry.Key), entry.Key);
                if (lens != null) {
                    text.Append(lens.rl);
                }
                else {
                    text.Append(entry.Key);
                }
                if (!string.IsNullOrEmpty(entry.Value)) {
                    text.Append($" ({entry.Value})");
                }
                text.AppendLine();
            }
            result.lltr.Text = text.ToString();
        }
        bool? flag
            = device.lltlr;
        // When device.lltlr is null, the flag row keeps no text. True and false each map to their
        // own resource string.
        if (flag.HasValue) {
            result
                .lltt
                .Text =
                    flag.Value ? NORVOLIO.FoCal.Common.Resources.Strings.rrrrrr : NORVOLIO.FoCal.Common.Resources.Strings.lrlrlr;
        }
        // Must be set before ApplySpec so that the mount lookup there sees this device and not an
        // earlier one.
        lastDevice = device;
        this.ApplySpec(ref result, spec);
        return result;
    }

    /// <summary>
    /// Builds the rows for a stored record. Unlike llr, spec here may be null: the record's raw
    /// rlrt is then shown with a warning, and ApplySpec skips all spec rows.
    /// </summary>
    protected override lrrrr.xw llt(trlllr record) {
        // Set first so that ApplySpec, called at the end, resolves the mount against this record.
        lastRecord = record;
        var result
             =
            new lrrrr.xw();
        trllrl spec = trllrl.lr(record.rlrt);
        if (spec != null) {
            result
                .rrl
                .Text =
                    spec.ltt;
        }
        else {
            result
                .rrl
                .Text =
                    record.rlrt;
            result.rrl.Attr = lttr.t;
            result.rrl.lr = NORVOLIO.FoCal.Common.Resources.Strings.rlrtrr;
        }
        this
            .t<string>(result.rrr,
                       record.lr,
                       null);
        this
            .t<string>(result.rrt,
                       record.ll,
                       null);
        this
            .t<int?>(result.rtt,
                     record.tlll,
                     (int? value) => {
                         return rlttrtl.r.r(value);
                     });
        // The record path puts the ratio-formatted value in the tll row, while the device path
        // uses FormatWithRatio for the rtt row instead.
        this
            .t<int?>(result.tll,
                     record.tllr,
                     (int? value) => {
                         return FormatWithRatio(value, spec);
                     });
        this
            .t<double?>(result.tlt,
                        record.llt,
                        (double? value) => {
                            return rlttllt.r.r(value);
                        });
        this
            .t<double?>(result.trr,
                        record.rrrl,
                        (double? value) => {
                            return rlttttt.r.r(value);
                        });
        this
            .t<int?>(result.ttl,
                     record.rrrr,
                     (int? value) => {
                         return rlttrtr.r.r(value);
                     });
        this
            .t<tltllr.FocusInfo.AreaMode>(result.ttt,
                               record.tlrt,
                               (tltllr.FocusInfo.AreaMode value) => {
                                   return tltlll.t(value);
                               });
        this
            .t<tltttt.r>(result.llll,
                         record.hqr,
                         (tltttt.r value) => {
                             return NORVOLIO.FoCal.Core.FocusModeNames.ToDisplayName(value);
                         });
        this.ApplySpec(ref result, spec);
        return result;
    }

    /// <summary>
    /// The device and record are handed to the base constructor unchanged. t becomes the extended
    /// flag that tr reads.
    /// </summary>
    public lrrrr(tltlrl l,
                 trlllr r,
                 bool t)
        : base(l,
               r) {
        extended = t;
    }

    private readonly bool
        extended;

    /// <summary>
    /// Casts the xv value to its int index and forwards it to the base r together with the
    /// selector. mode defaults to ye.l.
    /// </summary>
    private void AddRow(lrrrr.xv row,
                    Func<lrrrr.xw,
                        tttr> selector,
                    ye mode
                    = lrrrt<lrrrr.xw>.ye.l) {
        this.r((int)row,
          selector,
          mode);
    }

    /// <summary>
    /// Registers rows in this call sequence. The sequence does not follow the numeric xv order:
    /// xv.rrl, the last enum value, is registered sixth. The four extended-only rows are xv.rt, tt,
    /// llr and lrl.
    /// </summary>
    protected override void tr() {
        AddRow(lrrrr.xv.r,
                   ((lrrrr.xw data) => {
                       return data.rrl;
                   }));
        AddRow(lrrrr.xv.t,
                   ((lrrrr.xw data) => {
                       return data.rrr;
                   }));
        AddRow(lrrrr.xv.ll,
                   ((lrrrr.xw data) => {
                       return data.rrt;
                   }));
        AddRow(lrrrr.xv.lt,
                   ((lrrrr.xw data) => {
                       return data.rtr;
                   }));
        AddRow(lrrrr.xv.lr,
                   ((lrrrr.xw data) => {
                       return data.norvolio;
                   }));
        AddRow(lrrrr.xv.rrl,
                   ((lrrrr.xw data) => {
                       return data.lltt;
                   }));
        AddRow(lrrrr.xv.rl,
                   ((lrrrr.xw data) => {
                       return data.rtt;
                   }));
        AddRow(lrrrr.xv.rr,
                   ((lrrrr.xw data) => {
                       return data.tll;
                   }));
        // Without extended, the setting, primary value, secondary value and number rows are never
        // registered, although llr still fills them.
        if (extended) {
            AddRow(lrrrr.xv.rt,
                       ((lrrrr.xw data) => {
                           return data.tlr;
                       }));
        }
        AddRow(lrrrr.xv.tl,
                   ((lrrrr.xw data) => {
                       return data.llll;
                   }));
        AddRow(lrrrr.xv.tr,
                   ((lrrrr.xw data) => {
                       return data.ttt;
                   }));
        if (extended) {
            AddRow(lrrrr.xv.tt,
                       ((lrrrr.xw data) => {
                           return data.tlt;
                       }));
        }
        AddRow(lrrrr.xv.lll,
                   ((lrrrr.xw data) => {
                       return data.trl;
                   }));
        if (extended) {
            AddRow(lrrrr.xv.llr,
                       ((lrrrr.xw data) => {
                           return data.trr;
                       }));
        }
        AddRow(lrrrr.xv.llt,
                   ((lrrrr.xw data) => {
                       return data.trt;
                   }));
        if (extended) {
            AddRow(lrrrr.xv.lrl,
                       ((lrrrr.xw data) => {
                           return data.ttl;
                       }));
        }
        AddRow(lrrrr.xv.lrr,
                   ((lrrrr.xw data) => {
                       return data.lllr;
                   }));
        AddRow(lrrrr.xv.lrt,
                   ((lrrrr.xw data) => {
                       return data.lllt;
                   }));
        AddRow(lrrrr.xv.rll,
                   ((lrrrr.xw data) => {
                       return data.lltl;
                   }));
        AddRow(lrrrr.xv.rlr,
                   ((lrrrr.xw data) => {
                       return data.ttr;
                   }));
        AddRow(lrrrr.xv.ltl,
                   ((lrrrr.xw data) => {
                       return data.llrl;
                   }));
        AddRow(lrrrr.xv.ltr,
                   ((lrrrr.xw data) => {
                       return data.llrr;
                   }));
        AddRow(lrrrr.xv.ltt,
                   ((lrrrr.xw data) => {
                       return data.llrt;
                   }));
        AddRow(lrrrr.xv.rlt,
                   ((lrrrr.xw data) => {
                       return data.lltr;
                   }));
    }

    /// <summary>
    /// Twenty-five members with implicit int values 0 to 24. AddRow passes these values as row
    /// indexes, and xv.lr (4) is the index t(device) uses for the status row.
    /// </summary>
    [rrlrllr(t
                 = "CameraInfo")]
    public enum xv
        : int {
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
        lll,
        llr,
        llt,
        lrl,
        lrr,
        lrt,
        ltl,
        ltr,
        ltt,
        rll,
        rlr,
        rlt,
        rrl
    }

    /// <summary>
    /// Each instance holds its own readonly tttr rows, each created by tttr.l from a resource
    /// string. The short-named properties only return those same instances, so changes made through
    /// a property persist in the row. Every llr or llt call builds a new instance.
    /// </summary>
    internal class xw {
        private readonly tttr
            modelRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.llttll);

        /// <summary>
        /// Model row. llt writes the spec's ltt or the raw record id here, and ApplySpec may add
        /// the link attribute.
        /// </summary>
        public tttr
            rrl => modelRow;

        private readonly tttr
            nameRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.ltrtrr);

        public tttr
            rrr => nameRow;

        private readonly tttr
            firmwareRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.rltll);

        public tttr
            rrt => firmwareRow;

        private readonly tttr
            statusRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.tttr);

        /// <summary>
        /// Status row. SetStatusRow writes it, both from llr and through t(device).
        /// </summary>
        public tttr
            norvolio => statusRow;

        private readonly tttr
            conditionRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.ltrr);

        public tttr
            rtr => conditionRow;

        private readonly tttr
            countRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.lttlrr);

        public tttr
            rtt => countRow;

        private readonly tttr
            usageRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.lltlll);

        public tttr
            tll => usageRow;

        private readonly tttr
            settingRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.lrt);

        public tttr
            tlr => settingRow;

        private readonly tttr
            primaryValueRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.llrt);

        /// <summary>
        /// Primary value row. Besides its value, the primary and secondary checks in llr may set a
        /// warning attribute and message on it.
        /// </summary>
        public tttr
            tlt => primaryValueRow;

        private readonly tttr
            primaryRangeRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.lltl);

        public tttr
            trl => primaryRangeRow;

        private readonly tttr
            secondaryValueRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.lttlrt);

        public tttr
            trr => secondaryValueRow;

        private readonly tttr
            secondaryRangeRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.lttltl);

        public tttr
            trt => secondaryRangeRow;

        private readonly tttr
            numberRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.tlttr);

        public tttr
            ttl => numberRow;

        private readonly tttr
            featuresRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.tlttl);

        public tttr
            ttr => featuresRow;

        private readonly tttr
            typeRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.rlr);

        public tttr
            ttt => typeRow;

        private readonly tttr
            categoryRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.rtr);

        public tttr
            llll => categoryRow;

        private readonly tttr
            specCountRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.ltrl);

        public tttr
            lllr => specCountRow;

        private readonly tttr
            computedValueRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.ltllt);

        public tttr
            lllt => computedValueRow;

        private readonly tttr
            sensorSizeRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.ltrtlt);

        public tttr
            llrl => sensorSizeRow;

        private readonly tttr
            resolutionRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.ltrtlr);

        public tttr
            llrr => resolutionRow;

        private readonly tttr
            pixelPitchRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.lrrtrt);

        public tttr
            llrt => pixelPitchRow;

        private readonly tttr
            detailRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.ltrtrl);

        public tttr
            lltl => detailRow;

        private readonly tttr
            lensListRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.trrll);

        /// <summary>
        /// Multi-line row. llr fills it with one line per entry from device.rltrl().
        /// </summary>
        public tttr
            lltr => lensListRow;

        private readonly tttr
            flagRow
                 =
                tttr
                    .l(NORVOLIO.FoCal.Common.Resources.Strings.llrrt);

        /// <summary>
        /// Flag row. Set only when device.lltlr has a value.
        /// </summary>
        public tttr
            lltt => flagRow;
    }
}
