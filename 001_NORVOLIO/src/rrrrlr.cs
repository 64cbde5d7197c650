/*
 * Wraps one test result and derives focus-stop navigation and curve statistics from it. Derived
 * classes supply the summary through lttrt, which r<T> builds on first use and caches; t() drops
 * that cache and then runs the lttrr hook, which the rl setter also runs. Discrete focus stops are
 * filled in on demand by the ltttr hook, then stepped through by lr and PreviousFocusStop. Static
 * helpers reduce a set of curves to centred points, absolute deviations from the mean peak, or
 * timings in milliseconds.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Linq;

internal abstract class rrrrlr
{
    public class aoz
    {
        public readonly rrtrrt l;
        private readonly string r;
        protected string t => r;
        /// <summary>
        /// l stays null unless the result's header is present; r falls back to rrlttr.ltl when the
        /// result or its lll is null.
        /// </summary>
        protected aoz(rrrltt l)
        {
            if (l?.ghd?.m_Header != null) this.l = new rrtrrt(l.ghd.m_Header.rlr);
            r = l?.lll ?? rrlttr.ltl;
        }
    }

    private static readonly Logger s_Logger = LogManager.GetCurrentClassLogger();

    public abstract rrrltr<string> ltttl();
    private readonly rrrltt m_TestResults;
    private rrrrrl m_Summary;
    protected List<int> m_DiscreteFocusRange;
    protected List<int> gii { get => m_DiscreteFocusRange; set => m_DiscreteFocusRange = value; }
    private rlrltt m_ADSType;

    protected rrrrlr(rrrltt testResult)
    {
        m_TestResults = testResult;
    }

    protected T l<T>() where T : rrrltt
    {
        return m_TestResults as T;
    }

    public bool lt => m_TestResults?.ltrr ?? false;
    protected T r<T>() where T : rrrrrl
    {
        // Built once and reused until t() clears it; the as-cast yields null when the summary is
        // not a T.
        if (m_Summary == null) m_Summary = lttrt();
        return m_Summary as T;
    }

    protected virtual void lttrr()
    {
    }

    public void t()
    {
        m_Summary = null;
        lttrr();
    }

    protected virtual rrrrrl lttrt()
    {
        return FutureAbstract.NotImplemented<rrrrrl>("BuildADSSummary");
    }

    /// <summary>
    /// Each missing link returns null: no result, a status other than rrlrrr.r, no ghd, no data for
    /// testType, or data that is not a T.
    /// </summary>
    protected T ll<T>(rrrltt testResult, rrrrll.TestTypes testType) where T : rrltrr
    {
        if (testResult == null) return null;
        if (testResult.llrr() != rrlrrr.r) return null;
        rrrrll dbg = testResult.ghd;
        if (dbg == null) return null;
        rrltlt.aob datas = dbg.Get(testType);
        if (datas == null) return null;
        return datas.t as T;
    }

    protected virtual void ltttr()
    {
    }

    public int? lr(int? idealPos)
    {
        // Derived class can build a list of discrete stops
        if (m_DiscreteFocusRange == null) ltttr();
        if (m_DiscreteFocusRange == null) return null;
        if (m_DiscreteFocusRange.Count == 0) return null;
        // With stops [10,20,30]: null gives 10, 20 gives 30, 30 stays 30 because it is the last
        // stop, and 25 gives null because it is not a stop.
        if (!idealPos.HasValue) return m_DiscreteFocusRange[0];

        int nInd = m_DiscreteFocusRange.IndexOf(idealPos.Value);
        if (nInd == -1) return null;
        if (nInd == m_DiscreteFocusRange.Count - 1) return idealPos;
        return m_DiscreteFocusRange[nInd + 1];
    }

    public int? PreviousFocusStop(int? idealPos)
    {
        // Derived class can build a list of discrete stops
        if (m_DiscreteFocusRange == null) ltttr();
        if (m_DiscreteFocusRange == null) return null;
        if (m_DiscreteFocusRange.Count == 0) return null;
        // Mirror of lr, so with [10,20,30]: null gives 30, 20 gives 10, and 10 stays 10.
        if (!idealPos.HasValue) return m_DiscreteFocusRange[m_DiscreteFocusRange.Count - 1];

        int nInd = m_DiscreteFocusRange.IndexOf(idealPos.Value);
        if (nInd == -1) return null;
        if (nInd == 0) return idealPos;
        return m_DiscreteFocusRange[nInd - 1];
    }

    public rlrltt rl
    {
        get
        {
            // Return type from settings only if the feature is enabled
            if (!(rrlrtl.l?.t ?? false)) return rlrltt.l;
            return m_ADSType;
        }
        set
        {
            // Always update, but gets ignored if feature not enabled
            m_ADSType = value;
            // Lets a derived class rebuild any state that depends on the type; m_Summary itself is
            // not cleared here.
            lttrr();
        }
    }

    private double llr(rrtrll ls)
    {
        return ls.rllrl(rl);
    }

    protected double? MostDistantHalfway(IEnumerable<rrtrll> lss)
    {
        // Go for the most distant halfway point to minimise under corrections
        // Case 36749
        if (lss == null) return null;
        if (!lss.Any()) return null;
        return lss.Where(x => x != null).Max(llr);
    }

    /// <summary>
    /// Mean of the peaks of non-null curves that have one; returns null when no peak is found.
    /// </summary>
    private static double? rt(IEnumerable<rrtrll> alist)
    {
        List<double> calibre = new List<double>();
        foreach (rrtrll t in alist)
        {
            if (t != null)
            {
                double? peak = t.rl();
                if (peak.HasValue) calibre.Add(peak.Value);
            }
        }
        if (calibre.Count == 0) return null;
        return calibre.Average();
    }

    public static IEnumerable<rlrrrl> rr(IEnumerable<rrtrll> alist) => CenteredPoints(alist);

    public static IEnumerable<rlrrrl> CenteredPoints(IEnumerable<rrtrll> alist)
    {
        // Center it around 0,0
        List<rlrrrl> arrraaggg = new List<rlrrrl>();
        foreach (rrtrll t in alist)
        {
            rlrrrl? xx = t?.rr();
            if (xx.HasValue) arrraaggg.Add(xx.Value);
        }
        // Example: points (1,2) and (3,4) average to (2,3), so they come back as (-1,-1) and
        // (1,1); the subtraction runs lazily over the collected list.
        if (!arrraaggg.Any()) return null;

        float offsetX = arrraaggg.Average(xxx => xxx.gba);
        float offsetY = arrraaggg.Average(xxx => xxx.gbb);
        return arrraaggg.Select(xx => new rlrrrl(xx.gba - offsetX, xx.gbb - offsetY));
    }

    /// <summary>
    /// basis lets the mean come from another set; with peaks 4 and 8 the mean is 6, so each curve
    /// maps to 2. Curves without a peak get no entry.
    /// </summary>
    public static Dictionary<rrtrll, double> tl(IEnumerable<rrtrll> alist, IEnumerable<rrtrll> basis = null)
    {
        // Working out a simple mean
        if (alist == null) return null;
        double? dMudda = rt(basis ?? alist);
        if (!dMudda.HasValue) return null;

        // Per curve deltas from the mean
        Dictionary<rrtrll, double> rttt = new Dictionary<rrtrll, double>();
        foreach (rrtrll t in alist)
        {
            if (t != null)
            {
                double? nnn = t.rl();
                if (nnn.HasValue) rttt.Add(t, Math.Abs(nnn.Value - dMudda.Value));
            }
        }

        // Return calibre for each curve
        return rttt;
    }

    /// <summary>
    /// Needs at least two entries; returns the same deviations as tl but as a plain list, or null
    /// when no curve has a peak.
    /// </summary>
    public static ltttlll tr(IEnumerable<rrtrll> alist)
    {
        // Working out a simple mean
        if (alist == null || alist.Count() < 2) return null;
        double? dMudda = rt(alist);

        // Per curve deltas from the mean
        ltttlll rttt = new ltttlll();
        foreach (rrtrll t in alist)
        {
            if (t != null)
            {
                double? nnn = t.rl();
                if (nnn.HasValue)
                {
                    double dDelta = Math.Abs(nnn.Value - dMudda.Value);
                    rttt.Add(dDelta);
                }
            }
        }

        // Return null if no data
        if (rttt.Count == 0) return null;
        return rttt;
    }

    /// <summary>
    /// Needs at least two entries; collects each curve's gom duration in milliseconds and returns
    /// null when none has one.
    /// </summary>
    public static ltttlll tt(IEnumerable<rrtrll> alist)
    {
        // Working out a simple mean
        if (alist == null || alist.Count() < 2) return null;
        double? dMudda = rt(alist);

        ltttlll rttt = new ltttlll();
        foreach (rrtrll t in alist)
        {
            if (t != null)
            {
                if (t.gom.HasValue) rttt.Add(t.gom.Value.TotalMilliseconds);
            }
        }

        // Return null if no data
        if (rttt.Count == 0) return null;
        return rttt;
    }

    // Named apart from the static rr(shots) its callers use; rttrtr reads it as the scale.
    public float? PixelSize => m_TestResults?.ghd?.m_Header?.ltl?.rtt;

    public double? lll()
    {
        trllrl cameraId = m_TestResults?.ghd?.m_Header?.ltl;
        if (cameraId == null)
        {
            // Missing camera data is logged before returning null; otherwise the camera's norvolio
            // value is returned.
            s_Logger.Warning("No CameraID - cannot determine DLA");
        }
        if (cameraId == null) return null;
        return cameraId.norvolio;
    }
}
