/*
 * Handles three report actions, each taking an argument that may arrive as its target class or as
 * a string-keyed dictionary and is converted by the matching Get_ function. Each Send method
 * checks the argument and the report flags. When a check fails, it posts an error through
 * SendError and returns false. Otherwise it builds a report object and hands it to SendToEmail.
 * SendToEmail asks the user for a save path, then writes the report on a background task and
 * offers a retry after each failure. The CanSendReports property reflects the same two flags that
 * gate every send.
 */
global using llrtr = HistoryReportController;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NORVOLIO.Debugging;

[rrlrlll("HistoryReport")]
internal class HistoryReportController : rrrt
{
    const string Area = "HistoryReport";
    static readonly Logger logger = LogManager.GetCurrentClassLogger();

    public HistoryReportController()
        : base(Parameters, SigDec)
    {
        this.lll<Properties>(Parameters);
        this.llr<Actions>(SigDec);
    }

    [rrlrltl]
    internal class target_reports
    {
        [rltrttl("utids", false)]
        public uint[]? utids;

        [rltrttl("customer", false)]
        public string? customer;
    }

    [rrlrltl]
    internal class target_correctionreport
    {
        [rltrttl("ucid", false)]
        public string? ucid;

        [rltrttl("body", false)]
        public string? body;
    }

    [rrlrltl]
    internal class target_correctionflow
    {
        [rltrttl("lens", false)]
        public string? lens;

        [rltrttl("ucid", false)]
        public string? ucid;

        [rltrttl("body", false)]
        public string? body;
    }

    private static rrllrtl[] SigDec => s_sigdec;
    /// <summary>
    /// Returns a target_reports as is; otherwise builds one whose utids start empty. From a
    /// dictionary, each utids element goes through Convert.ToUInt32, so "12" or 12L become 12u and
    /// a null element becomes 0, while a negative or non-numeric one throws. Any other input leaves
    /// utids empty and customer null.
    /// </summary>
    static target_reports Get_target_reports(object? x)
    {
        if (x is target_reports r)
        {
            return r;
        }

        target_reports target = new() { utids = [], };
        if (x is Dictionary<string, object?> dic)
        {
            if (dic.TryGetValue("utids", out var utidsx) && utidsx is System.Collections.IEnumerable enumerable)
            {
                target.utids = enumerable.Cast<object?>().Select(Convert.ToUInt32).ToArray();
            }

            // Keeps customer only if the value is a string; any other type gives null.
            target.customer = dic.TryGetValue("customer", out var custx) ? custx as string : null;
        }

        return target;
    }

    /// <summary>
    /// Any input that is neither this class nor a dictionary yields null fields, and so do
    /// non-string values; SendCorrectionReport then rejects the result with rlrtr.
    /// </summary>
    static target_correctionreport Get_target_correctionreport(object? x)
    {
        if (x is target_correctionreport r)
        {
            return r;
        }

        if (x is Dictionary<string, object?> dic)
        {
            return new target_correctionreport
            {
                ucid = dic.TryGetValue("ucid", out var ucidx) ? ucidx as string : null,
                body = dic.TryGetValue("body", out var bodyx) ? bodyx as string : null,
            };
        }

        return new target_correctionreport();
    }

    /// <summary>
    /// Same conversion as above; SendCorrectionFlow needs only lens, so ucid and body may stay
    /// null.
    /// </summary>
    static target_correctionflow Get_target_correctionflow(object? x)
    {
        if (x is target_correctionflow r)
        {
            return r;
        }

        if (x is Dictionary<string, object?> dic)
        {
            return new target_correctionflow
            {
                lens = dic.TryGetValue("lens", out var lensx) ? lensx as string : null,
                ucid = dic.TryGetValue("ucid", out var ucidx) ? ucidx as string : null,
                body = dic.TryGetValue("body", out var bodyx) ? bodyx as string : null,
            };
        }

        return new target_correctionflow();
    }

    private static rrllrtr[] Parameters => s_Parameters;
    /// <summary>
    /// True only when both ttl.r(rltrlr.rr) and ttl.r(rltrlr.rl) are true.
    /// </summary>
    private static bool ReportsEnabled => ttl.r(rltrlr.rr) && ttl.r(rltrlr.rl);
    bool Can_CorrectionReport() => ReportsEnabled;
    private bool SendCorrectionReport(target_correctionreport that)
    {
        // The argument check runs before the flag check, so a missing ucid or body reports rlrtr
        // even when reports are disabled.
        if (that is null || string.IsNullOrEmpty(that.ucid) || string.IsNullOrEmpty(that.body))
        {
            SendError(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rlrtr);
            return false;
        }

        if (!ReportsEnabled)
        {
            SendError(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rrllt);
            return false;
        }

        var data = new NORVOLIO.rllrr(that.ucid, that.body);
        // Returns true once the save dialog is requested; the write happens later, and a cancelled
        // dialog still yields true here.
        this.SendToEmail(data, NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rrrlr);
        return true;
    }

    private bool SendCorrectionFlow(target_correctionflow that)
    {
        if (that is null || string.IsNullOrEmpty(that.lens))
        {
            SendError(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rltll);
            return false;
        }

        if (!ReportsEnabled)
        {
            SendError(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rrllt);
            return false;
        }

        var data = new rlltt(that.lens, that.ucid, that.body);
        this.SendToEmail(data, NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rrrtl);
        return true;
    }

    private bool SendHistoryReport(target_reports that)
    {
        // History reports also need ttl.lr on top of the two report flags.
        if (!ReportsEnabled || !ttl.lr)
        {
            SendError(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.lltrl);
            return false;
        }

        // A null argument passes null for both utids and customer; data.l then decides whether
        // anything can be sent, and false gives the lltlt error.
        var data = new rlltr(that is not null ? that.utids : null, that is not null ? that.customer : null);
        if (!data.l)
        {
            SendError(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.lltlt);
            return false;
        }

        this.SendToEmail(data, NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rrrrt);
        return true;
    }

    /// <summary>
    /// Shows a save dialog built from the current time, msg and data.r(), and starts the write only
    /// when a path comes back; cancelling just logs and returns.
    /// </summary>
    private void SendToEmail(rllrl data, string msg)
    {
        NORVOLIO.GUI.IMsgBox msgBox = rrrr.lrrt.lrtr;
        var fileChooser = new NORVOLIO.GUI.FileChooser(rrrr.lrrt.lrtt.ShowFileChooser);
        string fileName = fileChooser.SuggestAndGetSave(DateTime.Now, msg, true, data.r(), rltrrt.r());
        if (string.IsNullOrEmpty(fileName))
        {
            logger.Info("User cancelled save dialog");
            return;
        }
        // make it all async so the main thread doesn't lock
        Task.Run(write_report);
        return;

        // Runs on a pool thread. Each pass clears _err, then writes through lrrl.r, which fails by
        // returning false or throwing; the message box then offers a retry, and any answer but No
        // repeats the write. For example, a first pass that throws followed by a Yes leads to a
        // second pass, whose success ends the loop with _sent true.
        void write_report()
        {
            bool _sent = false;
            string? _err;
            do
            {
                _err = null;
                try
                {
                    _sent = global::lrrl.r(fileName, stream => data.rrt(stream, (_, progress) => rrrr.lrrt.lr(progress, null)));

                    if (_sent == false)
                    {
                        _err = NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rltrr;
                    }
                }
                catch (Exception ex)
                {
                    _err = ex.Message;
                }
            }
            while (string.IsNullOrEmpty(_err) == false && msgBox.FireMsgBox(string.Format(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rrllr, _err), NORVOLIO.FoCal.Common.Resources.Strings.ltrtr, NORVOLIO.GUI.GUIDefs.MsgBoxButtons.YesNo, NORVOLIO.GUI.GUIDefs.MsgBoxIcon.Error) != NORVOLIO.GUI.GUIDefs.DialogResult.No);

            // Progress is cleared and OperationComplete raised whether the write succeeded or the
            // user gave up.
            rrrr.lrrt.lr(default(int?), null);
            rrrr.lrrt.r(NORVOLIO.FoCal.Core.UI3.EventTypes.OperationComplete, null);
            // The file is opened only after a successful write and when trt.rl.rlrr is set; an
            // error while opening is logged, not shown.
            if (_sent && trt.rl.rlrr)
            {
                try
                {
                    NORVOLIO.FoCal.Core.PlatformUtilities.Instance.OpenPDF(fileName);
                }
                catch (Exception ex)
                {
                    logger.Exception(ex, "Failed to open generated report");
                }
            }
        }

    }

    /// <summary>
    /// Every error goes to rrrr.lrrt.rtll with the same rlrtt string as its second argument.
    /// </summary>
    private static void SendError(string p) => rrrr.lrrt.rtll(p, NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rlrtt);

    /// <summary>
    /// Pairs each Actions value with its handler and the Get_ function that builds the handler's
    /// argument.
    /// </summary>
    private static readonly rrllrtl[] s_sigdec = new rrllrtl[]
    {
        rrllrlt<HistoryReportController, target_correctionreport, bool>.l<Actions>(Actions.CorrectionReport, x => x.SendCorrectionReport, Get_target_correctionreport),
        rrllrlt<HistoryReportController, target_correctionflow, bool>.l<Actions>(Actions.CorrectionFlow, x => x.SendCorrectionFlow, Get_target_correctionflow),
        rrllrlt<HistoryReportController, target_reports, bool>.l<Actions>(Actions.HistoryReport, x => x.SendHistoryReport, Get_target_reports),
    };

    private static readonly rrllrtr[] s_Parameters = new rrllrtr[]
    {
        SimplePropertyBinding<HistoryReportController, bool>.Create<Properties>(Properties.CanSendReports, x => x.Can_CorrectionReport, null, null),
    };

    [rrlrllr(t = Area)]
    public enum Actions
    {
        None = 0,
        CorrectionReport = 1,
        CorrectionFlow = 2,
        HistoryReport = 3,
    }

    [rrlrllr(t = Area)]
    public enum Properties
    {
        None = 0,
        CanSendReports = 1,
    }
}
