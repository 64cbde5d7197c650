using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using NORVOLIO.Licensing;

/// <summary>
/// The licence engine: reads the licence key stored in the settings (trt.rl.rr) through
/// LicenceKey, and answers what it allows (file mode, camera bodies, expiry, support period).
/// A key counts only once LicenceKey verifies its signature, so without a verified key every
/// check reports "not licensed".
/// </summary>
internal class llt
{
    public enum ba { ll, r, tr, t, lt }

    public enum bd { l, t }

    public enum be { l, r }

    public enum BodyCheckResult { Unlicensed, LicenseExpired, LicenseInvalid, Unchecked, Licensed }

    public enum CodePackResult { Ok, Invalid }

    private static llt instance;

    private LicenceKey key;

    private static readonly HashSet<uint> revoked = new HashSet<uint>();

    private llt()
    {
        this.trt();
    }

    public static llt l() => instance ??= new llt();

    /// <summary>
    /// Starts the engine at start-up, given the platform's machine identity (null when it has
    /// none; ISystemID carries nothing the engine reads).
    /// </summary>
    public static void trr(ISystemID systemId) => instance = new llt();

    /// <summary>Re-reads the stored licence key, e.g. after a new licence was stored.</summary>
    public void trt() => this.key = LicenceKey.Parse(global::trt.rl.rr);

    public static string lr(ba status)
    {
        switch (status)
        {
            case ba.ll: return "The licence is valid.";
            case ba.r: return "The licence has expired and is in its grace period.";
            case ba.tr: return "The licence does not cover this version.";
            case ba.t: return "This is not licensed.";
            default: return "The licence is invalid.";
        }
    }

    /// <summary>The licence's edition, for the About text; empty without a licence.</summary>
    public static string lllr() => l().key?.Edition ?? "";

    public static be lllt() => l().key == null ? be.l : (be)l().key.KeyType;

    /// <summary>This machine's code: a hash (FNV-1a) of the machine name.</summary>
    public uint trl()
    {
        uint hash = 2166136261;
        foreach (byte b in Encoding.UTF8.GetBytes(Environment.MachineName))
        {
            hash = (hash ^ b) * 16777619;
        }
        return hash;
    }

    /// <summary>
    /// t without a licence or past its expiry and grace period, lt when revoked, r within the
    /// grace period.
    /// </summary>
    private static ba State(LicenceKey key)
    {
        if (key == null || key.Expires + LicenceKey.GracePeriod < DateTime.UtcNow)
        {
            return ba.t;
        }
        if (revoked.Contains(key.KeyId))
        {
            return ba.lt;
        }
        return key.Expires < DateTime.UtcNow ? ba.r : ba.ll;
    }

    private ba State() => State(this.key);

    /// <summary>Whether files may be analysed (file mode).</summary>
    public ba rlt() => this.State();

    public ba tl(out uint value)
    {
        value = this.key?.KeyId ?? 0;
        return this.State();
    }

    public ba tt(out DateTime expiry)
    {
        expiry = this.key?.Expires ?? default(DateTime);
        return this.key?.Expires == null ? ba.t : ba.ll;
    }

    public ba lll(out DateTime? supportExpiry)
    {
        supportExpiry = this.key?.UpdatesUntil;
        return this.key == null ? ba.t : ba.ll;
    }

    /// <summary>Whether a camera body is on the licence: t when it is not (yet), ll when it is.</summary>
    public ba rrl(string bodyId)
    {
        ba state = this.State();
        if (state != ba.ll)
        {
            return ba.lt;
        }
        return this.key.Features != null && this.key.Features.Contains(bodyId, StringComparer.OrdinalIgnoreCase) ? ba.ll : ba.t;
    }

    /// <summary>Body check before a shot; a camera whose body id is not known yet is Unchecked.</summary>
    public static BodyCheckResult llll(tltlrl camera, out ba reason)
    {
        string bodyId = camera?.tltt;
        if (string.IsNullOrEmpty(bodyId))
        {
            reason = ba.lt;
            return BodyCheckResult.Unchecked;
        }
        reason = l().State() == ba.ll ? l().rrl(bodyId) : l().State();
        return reason == ba.ll ? BodyCheckResult.Licensed : BodyCheckResult.Unlicensed;
    }

    public static BodyCheckResult ttt(tltlrl camera)
    {
        BodyCheckResult result = llll(camera, out ba reason);
        if (result != BodyCheckResult.Unlicensed || reason == ba.t)
        {
            return result;
        }
        return reason == ba.r ? BodyCheckResult.LicenseExpired : BodyCheckResult.LicenseInvalid;
    }

    /// <summary>Takes a licence from the server apart into its key (first) and owner (second).</summary>
    public CodePackResult t(string licenceKey, string owner, out string first, out string second)
    {
        first = licenceKey;
        second = owner;
        return LicenceKey.IsKeyFormat(licenceKey) && !string.IsNullOrEmpty(owner) ? CodePackResult.Ok : CodePackResult.Invalid;
    }

    /// <summary>Checks a key and its owner, and gives the licence id the key carries.</summary>
    public ba tr(string licenceKey, string owner, out uint id)
    {
        LicenceKey parsed = LicenceKey.Parse(licenceKey);
        id = parsed?.KeyId ?? 0;
        if (parsed == null || parsed.Owner != owner)
        {
            return ba.lt;
        }
        return LicenceKey.IsUpdatePeriodOver(licenceKey, DateTime.UtcNow, null) ? ba.tr : ba.ll;
    }

    /// <summary>Checks a licence from the server before it is used.</summary>
    public ba lrl(string licenceText, string owner, string licenceKey, out bool hasWarning, out bool hasNotice)
    {
        ba state = this.tr(licenceKey, owner, out _);
        LicenceKey parsed = LicenceKey.Parse(licenceKey);
        hasWarning = state == ba.ll && parsed.Expires < DateTime.UtcNow.AddDays(30);
        hasNotice = state == ba.ll && parsed.UpdatesUntil < DateTime.UtcNow.AddDays(30);
        return state == ba.ll ? State(parsed) : state;
    }

    /// <summary>Takes the list of revoked licence ids the server's update information carries.</summary>
    public void tll(string ids)
    {
        foreach (string id in ids.Split(new[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (uint.TryParse(id, NumberStyles.None, CultureInfo.InvariantCulture, out uint value))
            {
                revoked.Add(value);
            }
        }
    }

    /// <summary>This build's release date, from the version's YYDDD part; t when it has none.</summary>
    public bd rtt(out DateTime date)
    {
        DateTime? release = LicenceKey.ParseBuildDate(NORVOLIO.FoCal.Core.PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false));
        date = release ?? default(DateTime);
        return release.HasValue ? bd.l : bd.t;
    }
}
