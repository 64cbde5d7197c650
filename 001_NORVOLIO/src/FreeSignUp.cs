/*
 * Submits a free sign-up through the API and, when the server answers pending, starts a background
 * loop that polls the license server until the account activates, then activates the license and
 * refreshes or reinitializes the app. Static state guarded by one lock holds the current monitor's
 * cancellation source, its sid (the trimmed email), a wake signal for the loop and an optional
 * waiter for on-demand checks. Callers can query the server status, force an immediate poll and
 * await its outcome, or cancel; each new sign-up first cancels any earlier monitor.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.UI3;

internal static class FreeSignUp
{
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Polls every 5 s during the first 30 minutes after monitoring starts, then every 30 s.
    /// </summary>
    private static readonly TimeSpan FastPollWindow = TimeSpan.FromMinutes(30);
    private const int FastPollIntervalMs = 5000;
    private const int SlowPollIntervalMs = 30000;
    /// <summary>
    /// Extra wait after a check whose message is "pending_activation", added before the next normal
    /// interval.
    /// </summary>
    private const int PendingActivationDelayMs = 20000;
    private static readonly object Sync = new();
    private static CancellationTokenSource? monitorCts;
    private static string? monitorSid;
    /// <summary>
    /// Completed to wake the monitor loop early; the loop swaps in a fresh one once it is
    /// completed, so each wake is used once.
    /// </summary>
    private static TaskCompletionSource<bool> pollRequest = new(TaskCreationOptions.RunContinuationsAsynchronously);
    /// <summary>
    /// Non-null while callers of RequestStatusCheckAsync await the next poll outcome; concurrent
    /// callers share it.
    /// </summary>
    private static TaskCompletionSource<bool>? checkRequest;
    /// <summary>
    /// Active is true while a monitor's cancellation source is registered; Sid is the email that
    /// monitor polls for.
    /// </summary>
    internal static (bool Active, string? Sid) MonitorState
    {
        get
        {
            lock (Sync)
            {
                return (monitorCts is not null, monitorSid);
            }
        }
    }

    internal static async Task<FreeSignUpStartResult> StartAsync(FreeSignUpStartRequest request)
    {
        // Cancels any earlier monitor so at most one loop stays registered.
        CancelMonitoring();
        logger.Info($"FreeSignUp.StartAsync: invoked advertise={request.Advertise}");

        string? cly = request.cly?.Trim();
        string? email = request.Email?.Trim();

        var signUpResult = await ApiClient.FreeSignUpAsync(cly, email, request.Password, request.Advertise);
        if (signUpResult.Status == FreeSignUpStatuses.Pending)
        {
            // Pending implies the request carried an email, hence the null-forgiving trim.
            StartPendingMonitoring(request.Email!.Trim(), request.Password);
        }

        return signUpResult;
    }

    internal static async Task<FreeSignUpStartResult> StatusAsync()
    {
        string? sid;
        lock (Sync)
        {
            sid = monitorSid;
        }

        // A null sid means no monitor is running, so Unknown is returned without calling the API.
        if (sid is null)
        {
            logger.Warning("FreeSignUp.StatusAsync: no active pending monitor");
            return new FreeSignUpStartResult { Status = FreeSignUpStatuses.Unknown };
        }

        logger.Info("FreeSignUp.StatusAsync: querying /api/v2/freesignup/status");
        return await ApiClient.FreeSignUpStatusAsync(sid);
    }

    internal static async Task<bool> RequestStatusCheckAsync()
    {
        Task<bool> check;
        lock (Sync)
        {
            // With no monitor there is nothing to wait for, and the caller gets true at once.
            if (monitorCts is null)
            {
                return true;
            }

            if (checkRequest is null)
            {
                checkRequest = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            }

            check = checkRequest.Task;
            pollRequest.TrySetResult(true);
        }

        logger.Info("FreeSignUp: immediate status check requested");
        // Waits at most 15 s; on timeout the caller gets false, while the waiter stays for the
        // loop to resolve later.
        var finished = await Task.WhenAny(check, Task.Delay(15000));
        return finished == check ? check.Result : false;
    }

    /// <summary>
    /// Hands the latest poll outcome to every waiting caller and clears the waiter so the next
    /// request creates a fresh one.
    /// </summary>
    private static void SignalLookForTrailActivation(bool activated)
    {
        TaskCompletionSource<bool>? pending;
        lock (Sync)
        {
            pending = checkRequest;
            checkRequest = null;
        }

        pending?.TrySetResult(activated);
    }

    internal static void CancelMonitoring()
    {
        lock (Sync)
        {
            if (monitorCts is null)
            {
                return;
            }

            logger.Info("FreeSignUp: cancel monitoring");
            // Cancels the loop's delays; the loop keeps its own reference to this source.
            monitorCts.Cancel();
            monitorCts = null;
            monitorSid = null;
        }
    }

    private static void StartPendingMonitoring(string email, string password)
    {
        CancellationTokenSource cts;
        lock (Sync)
        {
            monitorCts = cts = new CancellationTokenSource();
            monitorSid = email;
        }

        logger.Info("FreeSignUp: monitoring started.");
        // Fire-and-forget; the loop catches its own exceptions.
        _ = Task.Run(() => MonitorPendingSignUpAsync(email, password, cts));
    }

    private static async Task MonitorPendingSignUpAsync(string email, string password, CancellationTokenSource cts)
    {
        var startedAt = DateTime.UtcNow;
        int attempts = 0;
        try
        {
            while (true)
            {
                Task nextPollNotification;
                lock (Sync)
                {
                    // Replaces a spent signal so an old wake does not trigger back-to-back polls.
                    if (pollRequest.Task.IsCompleted)
                    {
                        pollRequest = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                    }

                    // A waiting checker makes the loop poll without delay.
                    nextPollNotification = checkRequest is not null
                        ? Task.CompletedTask
                        : pollRequest.Task;
                }

                // At minute 10 this waits 5000 ms, at minute 45 it waits 30000 ms; a cancelled
                // delay completes WhenAny, and the next line throws.
                await Task.WhenAny(Task.Delay(DateTime.UtcNow - startedAt < FastPollWindow ? FastPollIntervalMs : SlowPollIntervalMs, cts.Token), nextPollNotification);
                cts.Token.ThrowIfCancellationRequested();
                var result = await LicenseServer.CheckAsync(email, password, null, null);
                attempts++;
                // Cancellation during the check discards its result.
                if (cts.IsCancellationRequested)
                {
                    return;
                }

                if (result.Status != LicenseServer.CheckStatuses.Activated)
                {
                    // Logs on attempts 1, 12, 24 and so on, about once a minute at the 5 s rate.
                    if (attempts == 1 || attempts % 12 == 0)
                    {
                        logger.Info($"FreeSignUp: Status {result.Status} (message='{result.Message}') after {attempts} attempts.");
                    }
                    SignalLookForTrailActivation(false);
                    if (result.Message == "pending_activation")
                    {
                        await Task.Delay(PendingActivationDelayMs, cts.Token);
                    }

                    continue;
                }

                lock (Sync)
                {
                    // If this monitor was cancelled or replaced, it exits without activating.
                    if (!ReferenceEquals(monitorCts, cts))
                    {
                        return;
                    }

                    monitorCts = null;
                    monitorSid = null;
                }

                logger.Info($"FreeSignUp: monitoring completed after {attempts} attempts.");

                // Runs after the monitor state is cleared, so StatusAsync and MonitorState already
                // report no monitor.
                var finalStatus = ActivationClient.Activate(email, password, result.ActivationCode);
                if (!finalStatus.isSuccessStatusCode)
                {
                    logger.Error($"FreeSignUp final status failed after full expiration: {finalStatus.Error}");
                    App.Current.RefreshUi();
                    App.Current.ShowMessage($"{Strings.FreeSignUpActivationFailed}\n\n{finalStatus.Error}", Strings.FreeSignUpTitle, MessageButtons.Ok, MessageIcon.Error, false);
                    return;
                }

                ApplyApplianceStateToUi();
                // Waiters are told true only after the UI has been updated.
                SignalLookForTrailActivation(true);

                return;
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            logger.Exception(ex, "FreeSignUp: MonitorPendingSignUpAsync");
            lock (Sync)
            {
                // Clears state only if this loop still owns it, leaving a newer monitor untouched.
                if (ReferenceEquals(monitorCts, cts))
                {
                    monitorCts = null;
                    monitorSid = null;
                }
            }

            App.Current.RefreshUi();
        }
    }

    internal static void ApplyApplianceStateToUi()
    {
        // Already Ready with a free license only needs a refresh; otherwise the app is suspended
        // and reinitialized on a pool thread.
        if (App.Current.State == App.ApplicationStates.Ready && Licensing.IsLicensed && Licensing.Level == Licensing.LicenseLevels.Free)
        {
            logger.Info("FreeSignUp: license already active.");
            App.Current.RefreshUi();
            return;
        }

        logger.Info("Evaluating FreeSignup results");
        Task.Run(() =>
        {
            App.Current.SuspendForReinit();
            AppUtilities.ReinitAfterApplyingFirstLicense();
        });
    }
}
