/*
 * Sends licence requests to a server and turns the replies into licence data, error messages and a
 * stored licence. Two WebClients, each with its own completion handler, read the first line of a
 * reply, keep the parsed result, put any error text in bwh (read through ltr), set a wait signal
 * and may raise an event. lt refreshes the licence, falling back to a query, then an update, then
 * ApplyLicence. bwj checks a supplied pair of strings against the licence the server reports by
 * comparing the ids that both produce. All user-facing messages go through the p delegate given to
 * the constructor.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GUIDefs = NORVOLIO.GUI.GUIDefs;
using LicenceStrings = NORVOLIO.FoCal.Core.Resources.LicenceStrings;

internal class rl
{
    /// <summary>
    /// Each kind of request has its own client, so its completion handler writes only that
    /// request's result field.
    /// </summary>
    private WebClient licenceInfoClient;
    private WebClient licenceUpdateClient;
    /// <summary>
    /// Holds the last error text from a completion handler, or null after a reply with content;
    /// CheckResponse shows it when a result is null.
    /// </summary>
    private string bwh;
    private p messageHandler;
    private rt licenceInfoReader;
    private rt.aq licenceInfo;
    private bool notifyLicenceInfo;
    /// <summary>
    /// An AutoResetEvent lets one waiter through per Set and then closes again, so each completed
    /// request releases a single wait.
    /// </summary>
    private readonly AutoResetEvent licenceInfoSignal = new AutoResetEvent(false);
    private tl licenceUpdateReader;
    private rt.aq updatedLicenceInfo;
    private bool notifyLicenceUpdate;
    private readonly AutoResetEvent licenceUpdateSignal = new AutoResetEvent(false);

    private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    public string ltr
    {
        get
        {
            return this.bwh;
        }
        set
        {
            this.bwh = value;
        }
    }

    internal event LicenceInfoHandler LicenceInfoArrived;

    internal event LicenceUpdateHandler LicenceUpdateArrived;

    /// <summary>
    /// messageHandler is called by every ShowMessage, so it must be non-null before any error or
    /// confirmation path runs.
    /// </summary>
    public rl(p messageHandler)
    {
        this.messageHandler = messageHandler;
        licenceInfoClient = new WebClient();
        // BypassCache makes each download go to the server rather than reuse a cached reply.
        licenceInfoClient.CachePolicy = new RequestCachePolicy(RequestCacheLevel.BypassCache);
        licenceInfoClient.DownloadStringCompleted += new DownloadStringCompletedEventHandler(this.OnLicenceInfoRequestCompleted);
        licenceUpdateClient = new WebClient();
        licenceUpdateClient.CachePolicy = new RequestCachePolicy(RequestCacheLevel.BypassCache);
        licenceUpdateClient.DownloadStringCompleted += new DownloadStringCompletedEventHandler(this.OnLicenceUpdateRequestCompleted);
    }

    private GUIDefs.DialogResult ShowMessage(string text, string caption, GUIDefs.MsgBoxButtons buttons, GUIDefs.MsgBoxIcon icon)
    {
        return messageHandler(text, caption, buttons, icon);
    }

    private void OnLicenceInfoRequestCompleted(object sender, DownloadStringCompletedEventArgs e)
    {
        // Cleared first, so a failed or empty request leaves the field null instead of holding the
        // previous result.
        this.licenceInfo = null;
        string response;
        try
        {
            // Reading e.Result rethrows a failed or cancelled download; the inner exception, when
            // present, holds the underlying error, so its message is preferred for bwh.
            response = e.Result;
        }
        catch (Exception ex)
        {
            logger.Info("Exception: " + ex.Message.ToString());
            if (ex.InnerException != null)
            {
                bwh = string.Format(LicenceStrings.rr, ex.InnerException.Message.ToString());
            }
            else
            {
                bwh = string.Format(LicenceStrings.rr, ex.Message.ToString());
            }
            this.licenceInfoSignal.Set();
            return;
        }

        if (!string.IsNullOrEmpty(response))
        {
            logger.Info("Got Response for LIR: " + response);
            // Only the first line is parsed; a reply of "A\r\nB" yields "A".
            string line = new StringReader(response).ReadLine();
            logger.Info("Line: [" + line + "]");
            try
            {
                // A parse failure is only logged: licenceInfo stays null while bwh is still
                // cleared, so a waiter sees a null result with no error text.
                this.licenceInfo = this.licenceInfoReader.r(line);
            }
            catch (Exception ex)
            {
                logger.Info("LIR_RequestComplete, Exception: " + ex.Message.ToString());
            }
            // bwh is cleared and the signal set before the event fires, so a waiting caller is
            // released before any subscriber runs.
            bwh = null;
            this.licenceInfoSignal.Set();
            // The event fires only when notifyLicenceInfo is true and someone subscribed; the
            // handler may receive null.
            if (this.notifyLicenceInfo && this.LicenceInfoArrived != null)
            {
                this.LicenceInfoArrived(this.licenceInfo);
            }
        }
        else
        {
            // An empty reply sets the lrlr text and the signal but raises no event.
            logger.Info("LIR response is empty");
            bwh = LicenceStrings.lrlr;
            this.licenceInfoSignal.Set();
        }
    }

    /// <summary>
    /// Same steps as the info handler, storing into updatedLicenceInfo, waking licenceUpdateSignal
    /// and raising LicenceUpdateArrived.
    /// </summary>
    private void OnLicenceUpdateRequestCompleted(object sender, DownloadStringCompletedEventArgs e)
    {
        this.updatedLicenceInfo = null;
        string response;
        try
        {
            response = e.Result;
        }
        catch (Exception ex)
        {
            logger.Info("Exception: " + ex.Message.ToString());
            if (ex.InnerException != null)
            {
                bwh = string.Format(LicenceStrings.rr, ex.InnerException.Message.ToString());
            }
            else
            {
                bwh = string.Format(LicenceStrings.rr, ex.Message.ToString());
            }
            this.licenceInfoSignal.Set();
            return;
        }

        if (!string.IsNullOrEmpty(response))
        {
            string line = new StringReader(response).ReadLine();
            logger.Info("Line: [" + line + "]");
            try
            {
                this.updatedLicenceInfo = this.licenceUpdateReader.r(line);
            }
            catch (Exception ex)
            {
                logger.Info("LUR_RequestComplete, Exception: " + ex.Message.ToString());
            }
            bwh = null;
            this.licenceUpdateSignal.Set();
            if (this.notifyLicenceUpdate && this.LicenceUpdateArrived != null)
            {
                this.LicenceUpdateArrived(this.updatedLicenceInfo);
            }
        }
    }

    internal void ApplyLicence(rt.aq info, bool showConfirmation)
    {
        string firstPart;
        string secondPart;
        // The call fills two strings from info.t and info.tl; any result other than the default
        // CodePackResult is a failure, and the method returns before anything is stored.
        if (global::llt.l().t(info.t, info.tl, out firstPart, out secondPart) != default(global::llt.CodePackResult))
        {
            this.ShowMessage(LicenceStrings.lrr, NORVOLIO.FoCal.Common.Resources.Strings.ltrtl, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Error);
            return;
        }
        // The out values are passed in reverse order: second part first, then first part.
        trt.rl.SetLicence(secondPart, firstPart);
        global::llt.l().trt();
        if (showConfirmation)
        {
            StringBuilder message = new StringBuilder();
            message.AppendLine(LicenceStrings.lrl);
            message.AppendLine();
            // info.lr is enumerated, so it must not be null when showConfirmation is true.
            foreach (string entry in info.lr)
            {
                message.AppendLine(entry);
            }
            message.AppendLine();
            message.AppendLine(string.Format(LicenceStrings.lltl, info.rr, info.rt));
            this.ShowMessage(message.ToString(), LicenceStrings.llrt, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Information);
        }
    }

    /// <summary>
    /// Returns true only when info is non-null and info.l is empty; otherwise it shows one error
    /// box under the given caption and returns false.
    /// </summary>
    internal bool CheckResponse(rt.aq info, string caption)
    {
        if (info == null)
        {
            // A null result has no server text, so the message uses ltr, the error the completion
            // handlers left in bwh.
            this.ShowMessage(string.Format(LicenceStrings.lrll, this.ltr), caption, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Error);
            return false;
        }
        if (!string.IsNullOrEmpty(info.l))
        {
            this.ShowMessage(string.Format(LicenceStrings.lrll, global::lt.l(info.l)), caption, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Error);
            return false;
        }
        return true;
    }

    /// <summary>
    /// A non-null result from RefreshAsync settles the outcome by itself, with a message only on
    /// failure. A null result falls through to query, update and apply.
    /// </summary>
    public async Task<bool> lt()
    {
        LicenceActivation.ActivationResult check = await LicenceActivation.RefreshAsync(trt.rl.trlr, trt.rl.lll, null);
        if (check != null)
        {
            if (!check.Success)
            {
                this.ShowMessage(check.Message, LicenceStrings.tl, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Error);
            }
            return check.Success;
        }

        rt.aq info = null;
        try
        {
            logger.Info("Calling SyncGetLicenseInfo...");
            // If this throws, the message is shown and info stays null, so the CheckResponse below
            // also rejects it.
            info = await LicenceActivation.QueryLicenceAsync(trt.rl.trlr, trt.rl.lll);
        }
        catch (Exception ex)
        {
            this.ShowMessage(string.Format(LicenceStrings.rlr, global::lt.l(ex.Message.ToString())), LicenceStrings.lll, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Error);
        }
        if (!this.CheckResponse(info, LicenceStrings.tl))
        {
            return false;
        }
        // The update call below sends info.lr, so a reply without it is refused here.
        if (info.lr == null)
        {
            this.ShowMessage(LicenceStrings.rll, LicenceStrings.tr, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Error);
            return false;
        }

        rt.aq updated = null;
        try
        {
            logger.Info("Calling SyncUpdateLicenseInfo...");
            // Six fields of the queried reply are sent back unchanged to ask for the updated
            // licence.
            updated = await LicenceActivation.UpdateLicenceAsync(info.r, info.rl, info.ll, info.t, info.lr, info.lt);
        }
        catch (Exception ex)
        {
            this.ShowMessage(string.Format(LicenceStrings.rlt, global::lt.l(ex.Message.ToString())), LicenceStrings.lll, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Error);
        }
        if (!this.CheckResponse(updated, LicenceStrings.tt))
        {
            return false;
        }
        // Applied without a confirmation box, since lt reports success only through its return
        // value.
        this.ApplyLicence(updated, false);
        return true;
    }

    public async Task<LMSValidateResult> bwj(string firstPart, string secondPart)
    {
        // Either string being null or empty fails at once, with no network call.
        if (string.IsNullOrEmpty(firstPart) || string.IsNullOrEmpty(secondPart))
        {
            logger.Error("Supplied information is empty");
            return LMSValidateResult.Error;
        }
        uint expectedId;
        // A status of ba.tr maps to FoCalVersionNotAllowed, and any status other than ba.ll maps
        // to Error. On ba.ll, expectedId holds the id the supplied pair produces.
        global::llt.ba status = global::llt.l().tr(firstPart, secondPart, out expectedId);
        if (status == global::llt.ba.tr)
        {
            logger.Warning("Version not allowed");
            return LMSValidateResult.FoCalVersionNotAllowed;
        }
        if (status != global::llt.ba.ll)
        {
            logger.Error("Supplied information is invalid");
            return LMSValidateResult.Error;
        }

        try
        {
            logger.Info("Calling SyncGetLicenseInfo...");
            rt.aq info = await LicenceActivation.QueryLicenceAsync(trt.rl.trlr, trt.rl.lll);
            if (info == null)
            {
                logger.Error("No response");
                return LMSValidateResult.Error;
            }
            if (!string.IsNullOrEmpty(info.l))
            {
                logger.Error("Error: " + info.l);
                return LMSValidateResult.Error;
            }
            string retrievedFirst;
            string retrievedSecond;
            // The server's licence is unpacked in the same way as in ApplyLicence, then checked
            // with the same tr call as the supplied pair.
            global::llt.CodePackResult codeResult = global::llt.l().t(info.t, info.tl, out retrievedFirst, out retrievedSecond);
            if (codeResult != default(global::llt.CodePackResult))
            {
                logger.Error("LMS Code is invalid: " + codeResult.ToString());
                return LMSValidateResult.Error;
            }
            uint retrievedId;
            status = global::llt.l().tr(retrievedFirst, retrievedSecond, out retrievedId);
            if (status != global::llt.ba.ll)
            {
                logger.Error("Retrieved information is invalid");
                return LMSValidateResult.Error;
            }
            // Example: if the supplied pair gives 42 and the retrieved pair gives 42, the result
            // is OK; if the retrieved pair gives 43, the result is Error. Apart from exceptions,
            // failures here are only logged and never shown.
            if (retrievedId != expectedId)
            {
                logger.Error("Mistmatch.  Cannot apply this code.");
                return LMSValidateResult.Error;
            }
            return LMSValidateResult.OK;
        }
        catch (Exception ex)
        {
            // Only an exception during the query or checks reaches the user as a message box.
            this.ShowMessage(string.Format(LicenceStrings.rrl, global::lt.l(ex.Message.ToString())), LicenceStrings.lll, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Error);
            return LMSValidateResult.Error;
        }
    }

    public enum LMSValidateResult
    {
        /// <summary>
        /// OK is 0, so it is also the default value of the enum.
        /// </summary>
        OK = 0,
        Error = 1,
        FoCalVersionNotAllowed = 2,
    }

    /// <summary>
    /// The signature matches a message box call: text, caption, buttons and icon, returning the
    /// dialog result.
    /// </summary>
    public delegate GUIDefs.DialogResult p(string l, string r, GUIDefs.MsgBoxButtons t, GUIDefs.MsgBoxIcon ll);

    /// <summary>
    /// info may be null when the reply line could not be parsed.
    /// </summary>
    internal delegate void LicenceInfoHandler(rt.aq info);

    internal delegate void LicenceUpdateHandler(rt.aq info);
}
