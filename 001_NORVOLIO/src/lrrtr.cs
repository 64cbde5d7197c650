// 001_NORVOLIO/src/lrrtr.cs (h51)
using System;
using System.Net;
using System.Text;
using System.Web;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;

/// <summary>
/// Lens details for display, from a stored record (primary) and the connected camera (secondary)
/// (twin: LensInfoValues). The name and serial number come from the lens identification (trltlr)
/// resolved in the lens table of the camera's maker; nothing else about the lens is known here.
/// </summary>
internal class lrrtr : lrrrt<lrrtr.yw>
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private readonly tltlrl device;
    private readonly trlllr record;

    /// <summary>The best lens name found: the record's, replaced by the camera's when it has none or "Unknown".</summary>
    public new string lt { get; private set; }

    /// <summary>The lens serial number the camera's identification resolves to.</summary>
    public string rl { get; private set; }

    public lrrtr(tltlrl l, trlllr r) : base(l, r)
    {
        device = l;
        record = r;
    }

    /// <summary>Runs from the base constructor, before this class's fields are set.</summary>
    protected override yw llt(trlllr record)
    {
        yw info = new yw();
        string name = trltlr.l(record)?.lr(trllrl.lr(record.rlrt)?.lrt);
        lt = name;
        t<string>(info.Model, name, null);
        return info;
    }

    /// <summary>Runs after llt, so it sees the record's name.</summary>
    protected override yw llr(tltlrl device)
    {
        yw info = new yw();
        trltlr identity = trltlr.r(null, device);
        trltrl? table = device.llrtt?.lrt;
        string name = identity?.lr(table);
        t<string>(info.Model, name, null);
        if (!string.IsNullOrEmpty(name) && (string.IsNullOrEmpty(lt) || lt == "Unknown"))
            lt = name;
        uint? serial = identity?.lt(table);
        if (serial != null)
            rl = serial.Value.ToString();
        return info;
    }

    /// <summary>Model and name prefer the camera.</summary>
    protected override void tr()
    {
        r((int)yh.r, info => info.Model, ye.r);
    }

    /// <summary>
    /// The link to report the lens as misidentified; null when no model is shown. Without a camera
    /// name in the record, "NC:" and the camera's lens id stand in.
    /// </summary>
    public string rr()
    {
        string model = ll((int)yh.r)?.Text;
        if (string.IsNullOrEmpty(model))
        {
            Log.Error("Can't report misidentified lens when model is empty");
            return null;
        }
        string camera = record?.rlrt;
        if (string.IsNullOrEmpty(camera))
            camera = "NC:" + device?.rltlr()?.trltt();

        StringBuilder url = new StringBuilder();
        url.Append("https://blog.vendor.example/contact-lens-name-error/?");
        try
        {
            url.Append("fv=");
            url.Append(HttpUtility.UrlEncode(NORVOLIO.FoCal.Core.PlatformUtilities.Instance.GetAppVersionPlusOSIDString(true)));
            url.Append("&");
        }
        catch
        {
            Log.Warning("Failed to get FoCal version for lens name misidentification report");
        }
        url.Append("camera=");
        url.Append(WebUtility.UrlEncode(camera));
        url.Append("&lensid=");
        url.Append(WebUtility.UrlEncode("A" + Convert.ToBase64String(trltlr.r(record, device).rtt())));
        url.Append("&rep-lens-name=");
        url.Append(WebUtility.UrlEncode(model));
        return url.ToString();
    }

    [rrlrllr(t = "LensInfo")]
    public enum yh : int
    {
        l,
        r
    }

    /// <summary>One source's rows; each instance makes its own.</summary>
    internal class yw
    {
        public readonly tttr Model = tttr.l(Strings.LensModel);
    }
}
