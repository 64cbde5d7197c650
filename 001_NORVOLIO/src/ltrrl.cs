using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using NORVOLIO.Debugging;
using NORVOLIO.FoCalDB;
using NORVOLIO.GUI;
using static NORVOLIO.GUI.GUIDefs;
using NORVOLIO.Misc;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;

internal abstract partial class ltrrl : IDisposable
{
    /// <summary>Joins the fields of a saved image's file name, after the "yyMMdd_HHmmss_" stamp.</summary>
    private static class Separators { public const string llt = "_"; }
    private rlrrlt dxs = rlrrlt.t;
    private tllrrr.avl dxw = tllrrr.avl.r;
    private bool dxx = true;
    private bool dyi = true;
    private bool dyj = true;
    private bool dyk = true;
    private bool dyl = true;
    private bool dym = true;
    private bool dyo = true;
    private bool dza = true;
    private bool dzb = true;
    protected System.DateTime dzn = System.DateTime.MinValue;
    private ManualResetEvent dzp = new ManualResetEvent(false);
    private object dzv = new object();
    private List<tltttt.ll> dzx = new List<tltttt.ll>();
    private ManualResetEvent dzz = new ManualResetEvent(true);
    private object eab = new object();

    protected virtual bool IsInteractive => (!this.ltl ? 1 : 0) != 0;

    /// <summary>
    /// Handlers are added with a compare-and-swap loop. Concurrent subscribers retry instead of
    /// losing each other's handler.
    /// </summary>
    public event EventHandler t
    {
        add
        {
            EventHandler current = dzi;
            EventHandler updated;
            EventHandler comparand;

            do
            {
                comparand = current;
                updated = (EventHandler)Delegate.Combine(comparand, value);
                current = Interlocked.CompareExchange(ref dzi, updated, comparand);
            } while ((object)current != comparand);
        }
        remove
        {
            EventHandler current = dzi;
            EventHandler updated;
            EventHandler comparand;

            do
            {
                comparand = current;
                updated = (EventHandler)Delegate.Remove(comparand, value);
                current = Interlocked.CompareExchange(ref dzi, updated, comparand);
            } while ((object)current != comparand);
        }
    }
    protected void rlt()
    {
        // Copies the delegate first, so a handler removed on another thread between the check and
        // the call cannot cause a null call.
        EventHandler handler = dzi;
        if (handler != null)
        {
            handler(this, EventArgs.Empty);
        }
    }
    /// <summary>
    /// Without a GUI handle, the box is only logged and Cancel is returned. Callers must treat
    /// Cancel as the answer when no GUI is attached.
    /// </summary>
    protected DialogResult rrl(string message, string title, MsgBoxButtons buttons, MsgBoxIcon icon)
    {
        dxi.WriteText2("Showing GUI message box with title: '" + title + "'.", message);
        if ((dxn == null ? 1 : 0) == 0)
        {
            return ((IMsgBox)dxn).FireMsgBox(message, title, buttons, icon);
        }
        dxi.Warning("No GUI handle set");
        return DialogResult.Cancel;
    }
    protected DialogResult rrr(string message, string title, MsgBoxButtons buttons, MsgBoxIcon icon, out bool isChecked)
    {
        dxi.WriteText2("Showing GUI message box with title: '" + title + "' and checkbox.", message);
        if ((dxn == null ? 1 : 0) == 0)
        {
            return ((IMsgBox)dxn).FireMsgBox(message, title, buttons, icon, out isChecked);
        }
        dxi.Error("No GUI handle set");
        // An out parameter must be set on every path, so the checkbox reads as unchecked when no
        // GUI is present.
        isChecked = false;
        return DialogResult.Cancel;
    }
    public void rrt(string message)
    {
        if ((dxn == null ? 1 : 0) == 0)
        {
            dxn.WriteDebugMsg(message);
            return;
        }
        dxi.WriteText2("Test Debug", "No GUI handle, Test debug message: " + message);
    }
    public void WriteInfo(string message)
    {
        if ((dxn == null ? 1 : 0) == 0)
        {
            dxn.WriteInfoMsg(message);
            return;
        }
        dxi.WriteText2("Test Info", "Test info message: " + message);
    }
    public void rtr(string message)
    {
        if ((dxn == null ? 1 : 0) == 0)
        {
            dxn.WriteWarningMsg(message);
            return;
        }
        dxi.WriteText2("Test Warning", "Test warning message: " + message);
    }
    protected void rtt(string message, Exception exception)
    {
        dxi.Exception(exception, "Test error message: " + message);
        // In API mode the error is only logged, never shown. lltl is evaluated with 2000 only when
        // ep_ holds.
        if (this.dzj && (eq_ || (ep_ && this.lltl(2000))))
        {
            dxi.Warning("Not showing GUI error message because the test is running in API mode.");
            return;
        }
        this.tll(message);
    }
    public void tll(string message)
    {
        if ((dxn == null ? 1 : 0) == 0)
        {
            dxn.WriteErrorMsg(message);
            return;
        }
        dxi.WriteText2("Test Error", "No GUI handle, Test error message: " + message);
    }

    public event EventHandler<aac> ProgressMessage
    {
        add
        {
            EventHandler<aac> current = dzk;
            EventHandler<aac> updated;
            EventHandler<aac> comparand;
            do
            {
                comparand = current;
                updated = (EventHandler<aac>)Delegate.Combine(comparand, value);
                current = Interlocked.CompareExchange(ref dzk, updated, comparand);
            } while ((object)current != comparand);
        }
        remove
        {
            EventHandler<aac> current = dzk;
            EventHandler<aac> updated;
            EventHandler<aac> comparand;

            do
            {
                comparand = current;
                updated = (EventHandler<aac>)Delegate.Remove(comparand, value);
                current = Interlocked.CompareExchange(ref dzk, updated, comparand);
            } while ((object)current != comparand);
        }
    }
    private void RaiseProgress(aac args)
    {
        EventHandler<aac> handler = dzk;
        if (handler != null)
        {
            handler(this, args);
        }
    }
    public void tlt(string message)
    {
        dxi.Info("Test Progress: " + message);
        RaiseProgress(new aac(message));
    }

    public event EventHandler<aac> FinishedMessage
    {
        add
        {
            EventHandler<aac> current = dzl;
            EventHandler<aac> updated;
            EventHandler<aac> comparand;
            do
            {
                comparand = current;
                updated = (EventHandler<aac>)Delegate.Combine(comparand, value);
                current = Interlocked.CompareExchange(ref dzl, updated, comparand);
            } while ((object)current != comparand);
        }
        remove
        {
            EventHandler<aac> current = dzl;
            EventHandler<aac> updated;
            EventHandler<aac> comparand;

            do
            {
                comparand = current;
                updated = (EventHandler<aac>)Delegate.Remove(comparand, value);
                current = Interlocked.CompareExchange(ref dzl, updated, comparand);
            } while ((object)current != comparand);
        }
    }
    private void RaiseFinished(aac args)
    {
        EventHandler<aac> handler = dzl;
        if (handler != null)
        {
            handler(this, args);
        }
    }
    public void trr(string message)
    {
        dxi.Info("Test Finished Info: " + message);
        RaiseFinished(new aac(message));
    }

    public double rll
    {
        get
        {
            return dzm;
        }
        set
        {
            dzm = value;
        }
    }
    /// <summary>
    /// Subscribes to camera progress during construction. Dispose must run to remove this handler,
    /// or the camera keeps a reference to this test.
    /// </summary>
    protected ltrrl(tltlrl camera, string name, double initialValue, rrtrlt settings, bool flag)
    {
        dzm = initialValue;
        dxj = settings;
        dzy = flag;
        dxm = camera;
        dyz = name;
        this.SubscribeProgress();
    }
    private void SubscribeProgress()
    {
        if ((dxm == null ? 1 : 0) == 0)
        {
            dxm.rttt += new tltllr.ProgressHandler(OnCameraProgress);
        }
    }
    private void UnsubscribeProgress()
    {
        if ((dxm == null ? 1 : 0) == 0)
        {
            dxm.rttt -= OnCameraProgress;
        }
    }
    /// <summary>
    /// Progress is reported only while lrr is true. done == total sends the completion message
    /// instead of a fraction. For example, 3 of 12 gives a fraction of 0.25, which is formatted by
    /// rltttlr. total = 0 with done = 0 counts as complete, so it never divides by zero.
    /// </summary>
    private void OnCameraProgress(int done, int total)
    {
        if (!this.lrr)
        {
            return;
        }
        if (done == total)
        {
            this.tlt(TestMsgStrings.tllt);
            return;
        }
        double fraction = (done) / ((double)(total));
        this.tlt(string.Format(TestMsgStrings.tlrl, new rltttlr(0, false).r(fraction)));
    }
    /// <summary>
    /// Ignores a missing image or missing info. A warning is shown only when tllt() is false.
    /// </summary>
    private void HandleImage(byte[] image, tltllr.CaptureRecord info)
    {
        if (image == null)
        {
            if (!this.tllt())
            {
                this.rtr(TestMsgStrings.llrll);
            }
            return;
        }
        if (info == null)
        {
            if (!this.tllt())
            {
                this.rtr(TestMsgStrings.lrtr);
            }
            return;
        }
        this.SaveImage(image, info);
    }
    /// <summary>
    /// Stamps the capture time, builds camera and lens details from the image metadata and the
    /// connected camera, and writes the image with one metadata line. The image is always passed on
    /// at the end, even when saving fails.
    /// </summary>
    protected void SaveImage(byte[] image, tltllr.CaptureRecord info)
    {
        info.Timestamp = DateTime.UtcNow;
        dxy = CamInfoHelpers.FromMetadataAndCamera(info.MetaData, dxm);
        // When the live camera reports a value, it wins over the one taken from the metadata. A
        // differing value is logged and then overwritten. An empty value from the camera leaves
        // the metadata value unchanged.
        if (dxy?.lr != null && dxm != null)
        {
            string cameraValue = dxm.rltlr()?.trltt();
            if (!string.IsNullOrEmpty(cameraValue))
            {
                if (string.IsNullOrEmpty(dxy.lr.htr))
                {
                    dxy.lr.htr = cameraValue;
                }
                else if (dxy.lr.htr != cameraValue)
                {
                    dxi.Warning($"Replacing value '{dxy.lr.htr}' with '{cameraValue}'.");
                    dxy.lr.htr = cameraValue;
                }
            }
            string connectionValue = dxm.rltlt();
            if (!string.IsNullOrEmpty(connectionValue))
            {
                if (string.IsNullOrEmpty(dxy.lr.hts))
                {
                    dxy.lr.hts = connectionValue;
                }
                else if (dxy.lr.hts != connectionValue)
                {
                    dxi.Warning($"Replacing value '{dxy.lr.hts}' with '{connectionValue}'.");
                    dxy.lr.hts = connectionValue;
                }
            }
        }
        // A null info or a null focus-operation set gives null here, which never equals 0. So only
        // an explicit empty set of focus operations clears the three focus fields below.
        tltllr.FocusOperations? flags = info?.CameraData?.FocusOperation;
        if (flags == 0)
        {
            dxi.Info("No focus movements, camera should have been in focus already");
            info.MetaData.tltr = null;
            info.MetaData.tltl = false;
            info.MetaData.tltt = null;
        }
        // Any exception while building or saving the line is logged and not rethrown. This lets the completion
        // log, AfterImageSaved and the final hand-off still run for this image.
        try
        {
            // The line is built only when at least one destination exists: the global save switch
            // or dyv.
            if (global::trt.rl.rrlt || this.dyv is not null)
            {
                var csv = new StringBuilder();
                // Fields are joined with Separators.llt, and each appended field after the first
                // brings its own leading separator. Changing that order or the separators shifts
                // every column a reader of the line expects.
                csv.Append(dyz + Separators.llt);
                trllrl fmi = trllrl.lr(dxy.r);
                // Falls back to the raw dxy.r value when trllrl.lr finds no match or gives a null
                // ltl.
                csv.Append(fmi?.ltl ?? dxy.r);
                csv.Append(Separators.llt);
                csv.Append(dxy.t + Separators.llt);
                csv.Append(dxy.lr.lr(fmi?.lrt));
                var metadata = info.MetaData;
                if (metadata != null)
                {
                    // With no dyw selection, a fixed set of three fields is written. Otherwise
                    // each field is written only if its zr value is listed. The order stays fixed
                    // whatever order dyw holds.
                    if (dyw == null)
                    {
                        csv.Append(Separators.llt + tlrttt.r.r(info.MetaData.rltr));
                        csv.Append(Separators.llt + metadata.tltr.ToString());
                        csv.Append(Separators.llt + rlttllt.r.r(info.MetaData.llt));
                    }
                    else
                    {
                        if (dyw.Contains(zr.t))
                        {
                            csv.Append(Separators.llt + tlrttt.r.r(metadata.rltr));
                        }
                        if (dyw.Contains(zr.l))
                        {
                            csv.Append(Separators.llt + rlttlll.t.r(metadata.tltr));
                        }
                        if (dyw.Contains(zr.r))
                        {
                            csv.Append(Separators.llt + rlttllt.r.r(info.MetaData.llt));
                        }
                        if (dyw.Contains(zr.ll))
                        {
                            csv.Append(Separators.llt + rlttttt.r.r(info.MetaData.rrrl));
                        }
                    }
                }
                else
                {
                    dxi.Error(TestMsgStrings.ltll);
                }
                if (global::trt.rl.rrlt && global::ttl.r(rltrlr.llt))
                {
                    // The last argument uses dxm.llrrl when dxm.rlttr() is true, else
                    // Constants.tttlr.
                    AppUtilities.lll(image, global::trt.rl.rrlr, csv.ToString(), ((this.dxm.rlttr() ? 1 : 0) != 0 ? this.dxm.llrrl : Constants.tttlr));
                }
                if ((this.dyv is not null))
                {
                    string savedName = AppUtilities.lll(image, dyv, csv.ToString(), ((this.dxm.rlttr() ? 1 : 0) != 0 ? this.dxm.llrrl : Constants.tttlr));
                    // info.r is only overwritten when the save returns a non-empty name, so a
                    // failed save keeps any earlier value.
                    if (!string.IsNullOrEmpty(savedName))
                    {
                        info.Label = savedName;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            dxi.Exception(ex, "Failed to build the record line or save the image.");
        }
        dxi.Info(TestMsgStrings.lrlr);
        this.AfterImageSaved();
        // Always true here, because info was already dereferenced above.
        if ((info != null ? 1 : 0) != 0)
        {
            global::rrrr.lrrt.l(info);
        }
    }
    /// <summary>
    /// Calls lrlr only while lrr is true, then always detaches from camera progress.
    /// </summary>
    public void Dispose()
    {
        if ((!this.lrr ? 1 : 0) == 0)
        {
            this.lrlr();
        }
        this.UnsubscribeProgress();
    }
    private void AfterImageSaved()
    {
        _ = global::trt.rl.lllrr;
    }
    /// <summary>
    /// Marks the state before starting, then runs Run on the thread pool and returns at once. The
    /// true return says the test was started, not that it succeeded.
    /// </summary>
    public bool llrl()
    {
        dxn.tt(TestStates.AboutToRun);
        // Reset before the background run starts, so Run never sees a stale value from an earlier
        // run.
        dyf = false;
        Task.Run(Run);
        return true;
    }
    private bool llrr() => this.dxw == tllrrr.avl.l;

    private ltltr dxn;
    protected rrtrlt dxj;
    protected tltlrl dxm;
    private double dxp;
    private double dxq;
    private double dxr;
    private bool dxv;
    protected rrlltt dxy;
    private bool dya;
    protected bool dyf;
    protected bool dyg;
    private rlrrlt? dyq;
    private trl dyt;
    private string dyv;
    private HashSet<zr> dyw;
    private bool dyx;
    private string dyz;
    private EventHandler<zx> dzc;
    private EventHandler<zy> dzd;
    private EventHandler dze;
    private EventHandler<zz> dzf;
    private EventHandler<aab> dzg;
    private EventHandler dzh;
    private EventHandler dzi;
    private bool dzj;
    private EventHandler<aac> dzk;
    private EventHandler<aac> dzl;
    private double dzm;
    private int? dzr;
    private Task<rrtrll> dzt;
    private int? dzu;
    private bool dzw;
    private bool dxt, dxz, dye, dyn, dyu, dzo;
    private int? dxu, dzq;
    private double dyr, dys;
    private bool dzy;
    private rrrrll eaa;
    private tllrrr eac;
    protected rltrrtl ead;
    private Dictionary<int, object> eae;
    protected ttr eaf;
    private bool em_, eo_, ep_, eq_;
    protected bool en_, el_;
    /// <summary>Set while the run continues an earlier one: range checks and warnings are skipped.</summary>
    public bool eh_;
    /// <summary>Set by the caller that runs the test without a user (Kit Check): errors are logged, not shown.</summary>
    public bool ei_ { get => dzj; set => dzj = value; }
    /// <summary>Whether the last record save (trtt) succeeded.</summary>
    public bool ej_;
    protected bool ltl;

    public abstract bool lllr { get; }
    protected abstract bool lllt { get; }
    /// <summary>Check before the test runs (camera and pre-test checks).</summary>
    protected abstract bool llrll();
    /// <summary>Preparation before the measurements.</summary>
    protected abstract bool llrlr();
    /// <summary>The measurements; returns how the run ended.</summary>
    protected abstract tllrrr.avl llrlt();
    /// <summary>Runs at the very end of the test, whatever happened before.</summary>
    protected abstract bool llrrl();
    /// <summary>The stored result equal to the given one, or null.</summary>
    protected virtual rrrrtr llrrr(rrrrtr l) => null;

    protected tltlrl tt => dxm;

    /// <summary>How the run ended (tllrrr.avl.l while all goes well).</summary>
    public tllrrr.avl llr
    {
        get => dxw;
        protected set => dxw = value;
    }

    /// <summary>Puts new settings in place and hands back the ones they replace.</summary>
    public rrtrlt l(rrtrlt settings)
    {
        rrtrlt previous = dxj;
        dxj = settings;
        return previous;
    }

    /// <summary>Sets the view the run reports to (messages, state, running test): MsgBoxRelay, given by rrtl.lrtl.</summary>
    public void l(ltltr listener)
    {
        dxn = listener;
    }

    /// <summary>The camera and lens the run's images came from.</summary>
    protected rrlltt ll() => dxy;

    private SourceModes lrtl() => dxj?.lrrt == rrtrlt.aqk.r ? SourceModes.Files : SourceModes.Camera;

    /// <summary>Sets which metadata fields the saved images' lines carry.</summary>
    protected void rl(HashSet<zr> fields)
    {
        dyw = fields;
    }

    /// <summary>One live view frame, waiting up to timeout ms; null when none came or the run is stopping.</summary>
    protected tltllr.EvfFrame rr(int timeout)
    {
        if (this.tllt())
        {
            return null;
        }
        try
        {
            return dxm.rrllr(timeout);
        }
        catch (Exception ex)
        {
            dxi.Warning("No live view frame: " + ex.Message);
            return null;
        }
    }

    /// <summary>Waits up to timeout ms for the run to be stopped; true when it was.</summary>
    private bool lltl(int timeout)
    {
        int start = Environment.TickCount;
        while (!dyf && !eq_ && Environment.TickCount - start < timeout)
        {
            Thread.Sleep(50);
        }
        return dyf || eq_;
    }

    /// <summary>
    /// Sets the camera's adjustment value; a refused value is reported and gives false. The first
    /// change of a run keeps the camera's own value in dxu and sets dxt, so RestoreAdjustment
    /// writes it back after the run.
    /// </summary>
    protected bool ltlt(int value)
    {
        try
        {
            if (!dxt)
                dxu = dxm.ttrl;
            dxm.ttrl = value;
            dxt = true;
            return true;
        }
        catch (Exception ex)
        {
            this.rtt(TestMsgStrings.SetAFMAFailedEx, ex);
            return false;
        }
    }

    /// <summary>Asks the user to fix a camera setting: 0 when they continue (the shot is retaken), 1 when they stop.</summary>
    private int lrrl(string message, bool allowDontShow)
    {
        ButtonMeanings answer = global::rrrr.lrrt.rrtl(message, NORVOLIO.FoCal.Common.Resources.Strings.rllttt, global::ltrt.t, rttr.StopContinue, allowDontShow).l;
        return answer == ButtonMeanings.Continue ? 0 : 1;
    }

    /// <summary>
    /// Keeps where the camera's selected AF point sits from the centre of its area (dyq), so that
    /// LocaliseImage can start its search there; null when no point is selected.
    /// </summary>
    private void tl(tltllr.FocusInfo focus)
    {
        tltllr.FocusPoint point = focus?.Points?.Find(p => p.IsSelected);
        if (point == null)
        {
            dyq = null;
            return;
        }
        dyq = new rlrrlt(point.Rect.gbc + point.Rect.gbe / 2 - (focus.Area.gbc + focus.Area.gbe / 2),
                         point.Rect.gbd + point.Rect.gbf / 2 - (focus.Area.gbd + focus.Area.gbf / 2));
    }

    /// <summary>Tells the view that new results are there.</summary>
    protected void rlr()
    {
        global::rrrr.lrrt.r(EventTypes.DataUpdate, null);
    }

    /// <summary>Asks the running test to stop; the shot loops read dyf and end the run.</summary>
    public void lrlr()
    {
        dxi.Info("Test stop requested");
        dxw = tllrrr.avl.rt;
        dyf = true;
        dzz.Set();
    }

    /// <summary>Clears what one run leaves behind that Run does not reset itself.</summary>
    private void lrtr()
    {
        dzu = null;
        dzw = false;
        eae = null;
        lock (eab) eaa = null;
    }
}
