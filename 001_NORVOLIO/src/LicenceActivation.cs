/*
 * Activates and maintains a licence against a licence server over HTTP, keeps the accepted details
 * in the shared trt.rl settings object, and checks them locally through llt. Every public entry
 * point first calls RefreshAsync; a non-null result there is final, and null sends the caller to a
 * fallback path of QueryLicenceAsync followed, where needed, by UpdateLicenceAsync. Replies on
 * that path pass through SubmitAsync, which turns exceptions, a null reply or server error text
 * into failed ActivationResults, and then through ApplyLicence and CheckLicence, which decide
 * between success, success with a warning, and failure. trt.rl is written and saved only when a
 * reply is accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

internal partial class LicenceActivation
{
    public const rt.ap DefaultRequestType = rt.ap.lr;
    
    private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    /// <summary>
    /// One client is shared by every request in this class.
    /// </summary>
    private static HttpClient Http = new HttpClient();

    /// <summary>
    /// Sends a GET built from the lookup base URL, a fixed segment and the request's own encoding,
    /// then parses the body with the same request object. Exceptions from the HTTP call are not
    /// caught here; SubmitAsync or the callers' try blocks handle them.
    /// </summary>
    internal static async Task<rt.aq> QueryLicenceAsync(string serial, string registrationName)
    {
        var request = new rt(rt.ap.lr, serial, registrationName);
        HttpResponseMessage response = await Http.GetAsync(new Uri(string.Concat(NORVOLIO.FoCalURL.lms.LIR, rrlrrlt.l(11819), request.l())));
        var json = await response.Content.ReadAsStringAsync();
        var licence = request.r(json);
        // A non-null reply with empty error text (licence.l) is accepted, so serial, name and two
        // reply fields are saved to trt.rl. A null reply or one with error text is returned
        // unchanged for the caller to reject.
        if (licence != null && string.IsNullOrEmpty(licence.l))
        {
            Log.Info(rrlrrlt.l(10657));
            trt.rl.trlr = serial;
            trt.rl.lll = registrationName;
            trt.rl.trtl = licence.r;
            trt.rl.llrl = licence.rl;
            trt.rl.Save();
            return licence;
        }

        Log.Warning(rrlrrlt.l(10630));
        return licence;
    }

    /// <summary>
    /// Sends the full licence state to the update URL and returns the parsed reply without storing
    /// anything; callers pass it through SubmitAsync so ApplyLicence checks it.
    /// </summary>
    internal static async Task<rt.aq> UpdateLicenceAsync(int licenceId, string registrationName, string licenceType, string licenceKey, List<string> registeredItems, string machineCode)
    {
        var request = new tl(licenceId, registrationName, licenceType, licenceKey, registeredItems, machineCode);
        HttpResponseMessage response = await Http.GetAsync(new Uri(NORVOLIO.FoCalURL.lms.LUR + rrlrrlt.l(12131) + request.l()));
        var json = await response.Content.ReadAsStringAsync();
        return request.r(json);
    }
    
    /// <summary>
    /// llt.l().t derives two strings from licence.t and licence.tl, and any non-zero return is a
    /// failure. On success the second output becomes the key and the first the signature for
    /// CheckLicence.
    /// </summary>
    private static ActivationResult ApplyLicence(rt.aq licence)
    {
        Log.Info(rrlrrlt.l(11854));
        string first;
        string second;
        if (llt.l().t(licence.t, licence.tl, out first, out second) != 0)
        {
            Log.Error(rrlrrlt.l(11017));
            return ActivationResult.Fail(NORVOLIO.FoCal.Core.Resources.LicenceStrings.tlr);
        }

        return CheckLicence(licence.ll, second, first);
    }

    /// <summary>
    /// Status ll is full success and carries the hasWarning and hasNotice flags from the check.
    /// Statuses r and tr still succeed, but with a fixed message and HasWarning set. Any other
    /// status fails, with llt.lr's text for it inserted into the message.
    /// </summary>
    private static ActivationResult CheckLicence(string licenceText, string key, string signature)
    {
        var status = llt.l().lrl(licenceText, key, signature, out var hasWarning, out var hasNotice);
        if (status != llt.ba.ll)
        {
            if (status == llt.ba.r)
            {
                // Ok builds a new instance on each read, so setting fields here does not affect
                // other results.
                var warning = ActivationResult.Ok;
                warning.Message = NORVOLIO.FoCal.Core.Resources.LicenceStrings.lr;
                warning.HasWarning = true;
                warning.HasNotice = false;
                return warning;
            }

            if (status == llt.ba.tr)
            {
                var warning = ActivationResult.Ok;
                warning.Message = NORVOLIO.FoCal.Core.Resources.LicenceStrings.lt;
                warning.HasWarning = true;
                warning.HasNotice = false;
                return warning;
            }

            var statusText = llt.lr(status);
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.llt, statusText));
        }

        var result = ActivationResult.Ok;
        result.HasWarning = hasWarning;
        result.HasNotice = hasNotice;
        return result;
    }

    /// <summary>
    /// Takes the request as a delegate so that exceptions thrown while it runs are caught here.
    /// HttpRequestException is caught before Exception because it derives from it.
    /// </summary>
    private static async Task<ActivationResult> SubmitAsync(Func<Task<rt.aq>> request)
    {
        rt.aq licence;
        try
        {
            licence = await request();
        }
        catch (HttpRequestException e)
        {
            return NetworkError(e);
        }
        catch (Exception e)
        {
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.trr, lt.l(e.Message)) + Environment.NewLine);
        }

        // A null reply, or one carrying error text, fails before ApplyLicence is reached.
        if (licence == null)
        {
            return ActivationResult.Fail(NORVOLIO.FoCal.Core.Resources.LicenceStrings.ttt);
        }

        if (!string.IsNullOrEmpty(licence.l))
        {
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.llll, lt.l(licence.l)) + Environment.NewLine);
        }
        
        return ApplyLicence(licence);
    }

    public static async Task<ActivationResult> ActivateAsync(string serial, string registrationName)
    {
        // With no selector, RefreshAsync never sends a second request. It returns null only for an
        // empty serial or name, or when the server outcome is t.i.t and the stored state is still
        // covered without a key.
        var result = await RefreshAsync(serial, registrationName, null);
        if (result != null)
        {
            return result;
        }

        return await SubmitAsync(() => QueryLicenceAsync(serial, registrationName));
    }
    
    /// <summary>
    /// Asks t.l about the serial and name. Outcome t.i.t triggers the offline coverage check, and
    /// t.i.r becomes ServerError. Any other outcome lets selectUpdate pick a new item list and
    /// machine code; null from it stores and checks the licence as returned.
    /// </summary>
    internal static async Task<ActivationResult> RefreshAsync(string serial, string registrationName, Func<t.j, (List<string>, string)?> selectUpdate = null)
    {
        // Returns null without contacting the server, so callers continue on their fallback path.
        if ((string.IsNullOrEmpty(serial) || string.IsNullOrEmpty(registrationName)))
        {
            return null;
        }

        var response = await t.l(serial, registrationName, null, null);
        if (response.l == t.i.t)
        {
            // The last-checked date and the build date parsed from the app version string decide,
            // with trt.rl.rr, whether the licence still counts as covered.
            llt.l().rtt(out DateTime lastChecked);
            DateTime? versionDate = LicenceKey.ParseBuildDate(NORVOLIO.FoCal.Core.PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false));
            if (LicenceKey.IsCoveredWithoutKey(trt.rl.rr, lastChecked, versionDate))
            {
                return null;
            }

            Log.Warning(rrlrrlt.l(12025));
            return ActivationResult.Fail(NORVOLIO.FoCal.Core.Resources.LicenceStrings.ttt);
        }

        if (response.l == t.i.r)
        {
            return ServerError(response);
        }

        (List<string>, string)? update = selectUpdate?.Invoke(response.r);
        // For a standard key any requested update is dropped, and the current licence is stored
        // and checked instead.
        if (update != null && LicenceKey.IsStandardKey(response.r.l))
        {
            Log.Info(rrlrrlt.l(11687));
            update = null;
        }

        if (update == null)
        {
            return StoreAndCheck(serial, registrationName, response.r);
        }

        // The second call carries the chosen item list and machine code. Here outcome t.i.t fails
        // at once, without the coverage check used for the first call.
        response = await t.l(serial, registrationName, update.Value.Item1, update.Value.Item2);
        if (response.l == t.i.t)
        {
            return ActivationResult.Fail(NORVOLIO.FoCal.Core.Resources.LicenceStrings.ttt);
        }

        if (response.l != t.i.r)
        {
            return StoreAndCheck(serial, registrationName, response.r);
        }

        return ServerError(response);
    }

    /// <summary>
    /// Saves serial, name and two licence fields before checking, so they stay saved even when
    /// CheckLicence fails.
    /// </summary>
    internal static ActivationResult StoreAndCheck(string serial, string registrationName, t.j licence)
    {
        Log.Info(rrlrrlt.l(11225));
        trt.rl.trlr = serial;
        trt.rl.lll = registrationName;
        trt.rl.trtl = licence.rt;
        trt.rl.llrl = licence.tl;
        trt.rl.Save();
        Log.Info(rrlrrlt.l(11187));
        return CheckLicence(licence.ll, licence.t, licence.l);
    }

    private static ActivationResult ServerError(t.k response)
    {
        return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.llll, lt.l(response.t)) + Environment.NewLine);
    }

    /// <summary>
    /// Returns "" when ttl.lr is set, or when current is non-empty and differs from a fixed string.
    /// Otherwise it formats the code from llt.l().trl(), and a failure there is logged and also
    /// gives "".
    /// </summary>
    private static string GetMachineCode(string current)
    {
        if (ttl.lr || (!string.IsNullOrEmpty(current) && !(current == rrlrrlt.l(11165))))
        {
            return "";
        }

        try
        {
            var code = llt.l().trl();
            return code.ToString(rrlrrlt.l(11155));
        }
        catch (Exception e)
        {
            Log.Info(rrlrrlt.l(11158) + e.Message);
        }

        return "";
    }
    
    /// <summary>
    /// A DNS failure in an inner WebException gets its own message. Other WebExceptions report
    /// their own message, and anything else reports the outer exception's message.
    /// </summary>
    private static ActivationResult NetworkError(HttpRequestException exception)
    {
        var webException = exception.InnerException as System.Net.WebException;
        if (webException != null)
        {
            if (webException.Status == System.Net.WebExceptionStatus.NameResolutionFailure)
            {
                return ActivationResult.Fail(NORVOLIO.FoCal.Core.Resources.LicenceStrings.ttr);
            }

            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.ttl, webException.Message));
        }

        return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.trt, exception.Message));
    }

    public static async Task<ActivationResult> AddItemAsync(string serial, string registrationName, string item)
    {
        // Null, empty and whitespace-only items all end up empty after trimming and throw
        // ArgumentException.
        var trimmed = item?.Trim();
        if (string.IsNullOrEmpty(trimmed))
        {
            throw new ArgumentException();
        }

        var result = await RefreshAsync(serial, registrationName, info =>
        {
            // An item already in the list gives null, so RefreshAsync only stores and checks. A
            // new item is appended to a copy of the list.
            if (!info.lr.Contains(trimmed))
            {
                return (info.lr.Concat(new[] { trimmed }).ToList(), GetMachineCode(info.lt));
            }

            return null;
        });
        if (result != null)
        {
            return result;
        }

        rt.aq licence;
        try
        {
            licence = await QueryLicenceAsync(serial, registrationName);
        }
        catch (HttpRequestException e)
        {
            return NetworkError(e);
        }
        catch (Exception e)
        {
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.trt, lt.l(e.Message)));
        }

        if (licence == null)
        {
            return ActivationResult.Fail(NORVOLIO.FoCal.Core.Resources.LicenceStrings.ttt);
        }

        if (!string.IsNullOrEmpty(licence.l))
        {
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.lllr, lt.l(licence.l)));
        }

        // On the fallback path an item already present needs no update, so the queried licence is
        // applied as it stands.
        if (licence.lr.Contains(trimmed))
        {
            Log.Info(rrlrrlt.l(11810));
            return ApplyLicence(licence);
        }

        licence.lr.Add(trimmed);
        // Same condition as GetMachineCode, but when it does not hold the existing licence.lt is
        // kept rather than replaced with "".
        if (!ttl.lr && (string.IsNullOrEmpty(licence.lt) || licence.lt == rrlrrlt.l(15412)))
        {
            try
            {
                var code = llt.l().trl();
                licence.lt = code.ToString(rrlrrlt.l(14417));
            }
            catch (Exception e)
            {
                Log.Info(rrlrrlt.l(14256) + e.Message);
            }
        }

        return await SubmitAsync(() => UpdateLicenceAsync(licence.r, licence.rl, licence.ll, licence.t, licence.lr, licence.lt));
    }

    /// <summary>
    /// The update SetItemsAsync asks for: the wanted items replace the licence's list, with this
    /// machine's code; null (no update) when nothing would be added or removed.
    /// </summary>
    private static (List<string>, string)? SelectItemsUpdate(t.j info, IEnumerable<string> wanted)
    {
        // Order and duplicates are ignored. For example, with list [A,B], wanted [B,A] gives null,
        // while wanted [A] removes B and gives ([A], machine code).
        if (!wanted.Any(x => !info.lr.Contains(x)) && !info.lr.Any(x => !wanted.Contains(x)))
        {
            return null;
        }

        return (wanted.ToList(), GetMachineCode(info.lt));
    }

    public static async Task<ActivationResult> SetItemsAsync(IEnumerable<string> items)
    {
        if (items == null)
        {
            throw new ArgumentNullException();
        }

        // Empty entries are filtered before trimming. The query is lazy, so items is enumerated
        // again each time wanted is used.
        var wanted = items.Where(x => !string.IsNullOrEmpty(x)).Select(x => x.Trim());
        // Uses the serial and name already saved in trt.rl rather than parameters.
        var result = await RefreshAsync(trt.rl.trlr, trt.rl.lll, info => SelectItemsUpdate(info, wanted));
        if (result != null)
        {
            return result;
        }

        rt.aq licence;
        try
        {
            licence = await QueryLicenceAsync(trt.rl.trlr, trt.rl.lll);
        }
        catch (HttpRequestException e)
        {
            return NetworkError(e);
        }
        catch (Exception e)
        {
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.trt, lt.l(e.Message)));
        }
        
        if (licence == null)
        {
            return ActivationResult.Fail(NORVOLIO.FoCal.Core.Resources.LicenceStrings.ttt);
        }

        if (!string.IsNullOrEmpty(licence.l))
        {
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.lllr, lt.l(licence.l)));
        }

        // added and removed are lazy; Count() and string.Join each evaluate them again.
        var added = wanted.Where(x => !licence.lr.Contains(x));
        var removed = licence.lr.Where(x => !wanted.Contains(x));
        Log.Info(rrlrrlt.l(12147) + string.Join(rrlrrlt.l(9728), added) + rrlrrlt.l(15915) + string.Join(rrlrrlt.l(9728), removed));
        // When nothing changed, Ok is returned without calling the server or ApplyLicence.
        if (added.Count() == 0 && removed.Count() == 0)
        {
            Log.Warning(rrlrrlt.l(16067));
            return ActivationResult.Ok;
        }

        licence.lr = wanted.ToList();
        if (!ttl.lr && (string.IsNullOrEmpty(licence.lt) || licence.lt == rrlrrlt.l(16053)))
        {
            try
            {
                var code = llt.l().trl();
                licence.lt = code.ToString(rrlrrlt.l(16243));
            }
            catch (Exception e)
            {
                Log.Info(rrlrrlt.l(16245) + e.Message);
            }
        }

        return await SubmitAsync(() => UpdateLicenceAsync(licence.r, licence.rl, licence.ll, licence.t, licence.lr, licence.lt));
    }

    public static async Task<ActivationResult> UpdateMachineAsync(string serial, string registrationName)
    {
        // Computed before any request, and it is not inside a try block, so a failure here
        // propagates to the caller.
        var machineCode = llt.l().trl().ToString(rrlrrlt.l(11860));
        var result = await RefreshAsync(serial, registrationName, info =>
        {
            // When the stored code differs, the update keeps the item list and sends the new code.
            if (!(info.lt == machineCode))
            {
                return (info.lr, machineCode);
            }

            return null;
        });
        if (result != null)
        {
            return result;
        }

        rt.aq licence;
        try
        {
            licence = await QueryLicenceAsync(serial, registrationName);
        }
        catch (HttpRequestException e)
        {
            return NetworkError(e);
        }
        catch (Exception e)
        {
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.trt, lt.l(e.Message)));
        }

        if (licence == null)
        {
            return ActivationResult.Fail(NORVOLIO.FoCal.Core.Resources.LicenceStrings.ttt);
        }

        if (!string.IsNullOrEmpty(licence.l))
        {
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.lllr, lt.l(licence.l)));
        }

        // This is a substring test, so a stored value that contains the current code counts as a
        // match and the licence is only applied.
        if (licence.lt.Contains(machineCode))
        {
            Log.Info(rrlrrlt.l(12253));
            return ApplyLicence(licence);
        }

        licence.lt = machineCode;
        return await SubmitAsync(() => UpdateLicenceAsync(licence.r, licence.rl, licence.ll, licence.t, licence.lr, licence.lt));
    }

    public static async Task<ActivationResult> ReactivateAsync()
    {
        // The fallback resubmits the queried licence unchanged through UpdateLicenceAsync.
        var result = await RefreshAsync(trt.rl.trlr, trt.rl.lll, null);
        if (result != null)
        {
            return result;
        }

        rt.aq licence;
        try
        {
            licence = await QueryLicenceAsync(trt.rl.trlr, trt.rl.lll);
        }
        catch (HttpRequestException e)
        {
            return NetworkError(e);
        }
        catch (Exception e)
        {
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.trt, lt.l(e.Message)));
        }

        if (licence == null)
        {
            return ActivationResult.Fail(NORVOLIO.FoCal.Core.Resources.LicenceStrings.ttt);
        }

        if (!string.IsNullOrEmpty(licence.l))
        {
            return ActivationResult.Fail(string.Format(NORVOLIO.FoCal.Core.Resources.LicenceStrings.lllr, lt.l(licence.l)));
        }

        return await SubmitAsync(() => UpdateLicenceAsync(licence.r, licence.rl, licence.ll, licence.t, licence.lr, licence.lt));
    }

    /// <summary>
    /// Mutable result holder; the private constructor leaves Ok (null message) and Fail (given
    /// message) as the only ways to create one.
    /// </summary>
    internal class ActivationResult
    {
        public bool Success;
        public string Message;
        public bool HasWarning;
        public bool HasNotice;
        
        public static ActivationResult Ok => new ActivationResult(success: true, null);

        public static ActivationResult Fail(string message)
        {
            return new ActivationResult(success: false, message);
        }

        private ActivationResult(bool success, string message)
        {
            this.Success = success;
            this.Message = message;
        }
    }
}
