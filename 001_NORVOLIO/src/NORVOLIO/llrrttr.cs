using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.MTP;

namespace NORVOLIO;

/// <summary>Connects to cameras discovered over their advertised IP services.</summary>
internal static class llrrttr
{
    /// <summary>Logs camera discovery and connection activity.</summary>
    static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>Cameras already discovered and connected.</summary>
    static readonly ConcurrentDictionary<string, lllrtrt> Cameras = new ConcurrentDictionary<string, lllrtrt>();

    /// <summary>Invoked when a camera is discovered.</summary>
    private static Action _cameraFound = null;

    /// <summary>Invoked when a camera is removed.</summary>
    private static Action _cameraRemoved = null;

    /// <summary>Raised when a camera is discovered.</summary>
    public static event Action CameraFound
    {
        add
        {
            Action FixedTerminatorCR;
            Action FixedTerminatorLF = _cameraFound;
            // This is a lock-free add. If another thread changed the delegate between the read and
            // the exchange, the loop retries with the newer value, so no subscriber is lost.
            do
            {
                FixedTerminatorCR = FixedTerminatorLF;
                FixedTerminatorLF = System.Threading.Interlocked.CompareExchange(
                    ref _cameraFound, FixedTerminatorCR + value, FixedTerminatorCR);
            }
            while (FixedTerminatorLF != FixedTerminatorCR);
        }
        remove
        {
            Action FixedTerminatorCR;
            Action FixedTerminatorLF = _cameraFound;
            // This works like the add: it retries until the removal is applied to the current
            // delegate.
            do
            {
                FixedTerminatorCR = FixedTerminatorLF;
                FixedTerminatorLF = System.Threading.Interlocked.CompareExchange(
                    ref _cameraFound, FixedTerminatorCR - value, FixedTerminatorCR);
            }
            while (FixedTerminatorLF != FixedTerminatorCR);
        }
    }

    /// <summary>Raised when a camera is removed.</summary>
    public static event Action CameraRemoved
    {
        add
        {
            Action FixedTerminatorCR;
            Action FixedTerminatorLF = _cameraRemoved;
            // This uses the same compare-exchange retry as CameraFound.
            do
            {
                FixedTerminatorCR = FixedTerminatorLF;
                FixedTerminatorLF = System.Threading.Interlocked.CompareExchange(
                    ref _cameraRemoved, FixedTerminatorCR + value, FixedTerminatorCR);
            }
            while (FixedTerminatorLF != FixedTerminatorCR);
        }
        remove
        {
            Action FixedTerminatorCR;
            Action FixedTerminatorLF = _cameraRemoved;
            // This uses the same compare-exchange retry as CameraFound.
            do
            {
                FixedTerminatorCR = FixedTerminatorLF;
                FixedTerminatorLF = System.Threading.Interlocked.CompareExchange(
                    ref _cameraRemoved, FixedTerminatorCR - value, FixedTerminatorCR);
            }
            while (FixedTerminatorLF != FixedTerminatorCR);
        }
    }

    /// <summary>PTP/IP client used for the camera.</summary>
    static llltttt _client;

    /// <summary>True while searching for cameras.</summary>
    static bool _isSearching;

    /// <summary>Returns whether searching for cameras is active.</summary>
    public static bool lrt
    {
        get
        { return _isSearching; }
        private set
        { _isSearching = value; }
    }

    /// <summary>mDNS discovery used when no IP address is set.</summary>
    static llrrtrl _mdns;

    /// <summary>Default IP address of the camera.</summary>
    public static readonly IPAddress ihy = IPAddress.Parse("192.168.1.1");

    /// <summary>Background task running the searcher.</summary>
    static Task _searcherTask;

    /// <summary>Cancellation source for the searcher.</summary>
    static CancellationTokenSource _searcherCancellation;

    /// <summary>IP address to connect to directly.</summary>
    static IPAddress _ipAddress;

    /// <summary>Client identifier.</summary>
    static Guid _clientId;

    /// <summary>Guards session-reference pairing and camera removal.</summary>
    static readonly object _lock = new object();

    /// <summary>Pending delayed camera removal - cancelled if the camera is found again in time.</summary>
    static CancellationTokenSource _pendingRemoval;

    /// <summary>Delay before removing a camera after its mDNS service record is removed.</summary>
    const int RemovalDelayMs = 2000; // ms

    /// <summary>Sets the camera IP address.</summary>
    public static void l(IPAddress ipAddress)
    {
        _ipAddress = ipAddress;
        // The searcher is stopped first in both modes, so a loop still aimed at the previous
        // address cannot keep connecting.
        StopSearcher();
        if (ipAddress == null)
        {
            Log.Info("Starting mDNS for Nikon");
            _mdns?.Dispose();
            _mdns = new llrrtrl(OnServiceFound, OnServiceDropped);
            // The handler is unsubscribed and then subscribed again, so calling this repeatedly
            // leaves exactly one subscription.
            _client.ClientDisconnected -= OnClientDisconnected;
            _client.ClientDisconnected += OnClientDisconnected;
            return;
        }

        Log.Info($"IPAddress set to {_ipAddress}.");
        Log.Info("Stopping MDNS if running");
        _mdns?.Dispose();
        _mdns = null;

        Log.Info("Starting Searcher");
        StartSearcher();
    }

    /// <summary>Starts connection searching for the camera.</summary>
    /// <param name="ipAddress">Camera IP address, or null to discover it via mDNS.</param>
    /// <param name="clientId">Client identifier.</param>
    public static void r(IPAddress ipAddress, Guid clientId)
    {
        _ipAddress = ipAddress;
        _clientId = clientId;
        _client = new llltttt();
        _client.staysConnected = true;
        Log.Info($"Nikon WiFi: host name {Environment.MachineName}, GUID {clientId}");
        if (ipAddress == null)
        {
            Log.Info("Starting mDNS");
            _client.ClientDisconnected += OnClientDisconnected;
            _mdns = new llrrtrl(OnServiceFound, OnServiceDropped);
        }
        else
        {
            Log.Info("Starting searcher");
            StartSearcher();
        }

        lrt = true;
    }

    /// <summary>
    /// Called after the connection drops: with a direct IP address the camera is dropped and
    /// the searcher restarted; otherwise the camera is removed until mDNS finds it again.
    /// </summary>
    static void OnClientDisconnected()
    {
        // In mDNS mode the camera is removed under _lock, so this cannot interleave with a delayed
        // removal or a new announcement. With a direct address, the list is cleared and the
        // searcher restarted without taking the lock.
        if (_ipAddress == null)
        {
            lock (_lock)
            {
                if (Cameras.IsEmpty)
                {
                    Log.Info("PTP/IP disconnected with no camera found yet - nothing to remove");
                    return;
                }

                Log.Warning("PTP/IP connection to the camera dropped - removing it until mDNS finds it again");
                RemoveCamera();
            }

            return;
        }

        Log.Info("Client has disconnected - restarting the searcher");
        Cameras.Clear();
        _cameraRemoved?.Invoke();
        StartSearcher();
    }

    /// <summary>
    /// Starts the background searcher.
    /// </summary>
    private static void StartSearcher()
    {
        _searcherCancellation = new CancellationTokenSource();
        // Removing the handler before adding it means repeated starts never leave a duplicate
        // subscription, which would otherwise run OnClientDisconnected twice per drop.
        _client.ClientDisconnected -= OnClientDisconnected;
        _client.ClientDisconnected += OnClientDisconnected;
        _searcherTask = Task.Run(SearchLoop, _searcherCancellation.Token);
    }

    /// <summary>
    /// Creates a new PTP/IP client, optionally terminating the previous one.
    /// </summary>
    private static void ResetClient(bool terminatePrevious)
    {
        // The handler is moved from the previous client to the new one. This keeps exactly one
        // client subscribed to OnClientDisconnected.
        llltttt previous = _client;
        _client = new llltttt();
        _client.staysConnected = true;
        if (previous != null)
        {
            previous.ClientDisconnected -= OnClientDisconnected;
        }

        if (previous != null && terminatePrevious)
        {
            try
            {
                previous.Terminate();
            }
            catch (Exception exception)
            {
                Log.Exception(exception, "Terminating the previous PTP/IP interface");
            }
        }

        _client.ClientDisconnected += OnClientDisconnected;
    }

    /// <summary>Stops the background searcher.</summary>
    static void StopSearcher()
    {
        Log.Info("Cancelling searcher task");
        _searcherCancellation?.Cancel();
        Log.Info("Waiting for searcher task to stop");
        try
        {
            // This waits at most 10 s for the loop to finish. A connection attempt still in
            // progress after that keeps running in the background.
            _searcherTask?.Wait(10000);
        }
        catch (AggregateException exception) when (exception.InnerExceptions.All(inner => inner is OperationCanceledException))
        {
        }

        // StartSearcher adds this handler back, so stop and start always come in pairs.
        _client.ClientDisconnected -= OnClientDisconnected;
    }

    /// <summary>Stops the searcher and releases its resources.</summary>
    public static void ll()
    {
        StopSearcher();
        // StopSearcher and this call both use _client, so r must have run first or these lines
        // throw.
        _client.Terminate();
        _mdns?.Dispose();
        _mdns = null;
        lrt = false;
        Log.Info("Terminated");
    }

    /// <summary>mDNS discovery callback - connects to the camera when it appears.</summary>
    /// <param name="hostName">Camera hostname.</param>
    /// <param name="address">Camera IP address.</param>
    static void OnServiceFound(string hostName, IPAddress address) {
        var deviceId = $"{address}|{hostName}";
        lock (_lock) {
            // A re-add within RemovalDelayMs cancels the pending removal. The camera then stays in
            // Cameras even if the new connection attempt below fails.
            if (_pendingRemoval != null) {
                Log.Info("mDNS found " + hostName + " again - cancelling its delayed removal");
                _pendingRemoval.Cancel();
                _pendingRemoval = null;
            }

            // While a session is open, announcements are ignored. A dropped session is handled by
            // OnClientDisconnected instead.
            if (_client.IsConnected) {
                Log.Warning("mDNS add for " + deviceId + " while a PTP/IP session is open - ignored");
                return;
            }

            // The connection attempt runs while holding _lock, so drops, delayed removals and
            // other announcements wait until it finishes.
            TryConnect(deviceId);
        }
    }

    /// <summary>
    /// mDNS removal callback - only acted on if the camera is reported gone and
    /// doesn't reappear within <see cref="RemovalDelayMs"/>.
    /// </summary>
    static void OnServiceDropped(string hostName)
    {
        lock (_lock)
        {
            if (_client.IsConnected)
            {
                Log.Warning("mDNS remove for " + hostName + " while a PTP/IP session is open - ignored (a disconnect removes the camera)");
                return;
            }

            if (Cameras.IsEmpty)
            {
                Log.Info("mDNS remove for " + hostName + " with no camera found - nothing to remove");
                return;
            }

            // Any earlier timer is cancelled so that only the most recent removal request can
            // remove the camera.
            _pendingRemoval?.Cancel();
            var removal = _pendingRemoval = new CancellationTokenSource();
            Log.Info($"mDNS remove for {hostName} - removing the camera in {RemovalDelayMs} ms unless it's found again");
            // The delay runs off the lock. RemoveAfterDelay takes _lock itself, so awaiting it
            // here would deadlock.
            Task.Run(() => RemoveAfterDelay(removal));
        }
    }

    /// <summary>
    /// Removes the camera after the delay, unless the token was cancelled (a re-add
    /// arrived) or the camera already reconnected.
    /// </summary>
    private static async Task RemoveAfterDelay(CancellationTokenSource removal) {
        try {
            // A cancelled delay is swallowed so the checks below still run under the lock.
            await Task.Delay(RemovalDelayMs, removal.Token);
        }
        catch (OperationCanceledException) {
        }

        lock (_lock) {
            // Two checks are needed. A cancelled token alone misses the case where
            // OnServiceDropped has since replaced the source with a newer one. That newer removal
            // owns the outcome, so this one must not clear it or remove the camera.
            if (removal.IsCancellationRequested || _pendingRemoval != removal) {
                Log.Info("Delayed camera removal cancelled");
                return;
            }

            _pendingRemoval = null;
            if (_client.IsConnected) {
                Log.Info("Not removing the camera after the delay - it's connected again");
                return;
            }

            RemoveCamera();
        }
    }

    /// <summary>Opens a session and pairs with a camera that requires authentication.</summary>
    private static bool Authenticate(int transaction)
    {
        Log.Info("Authentication required for this camera.");
        Log.Info("Opening Session...");
        uint response;
        uint sessionId = 1;
        uint[] outParams;
        if (_client.ExecuteCommandNoData(transaction, 4098, new uint[] { sessionId }, out outParams, out response) == 0)
        {
            Log.Info($"Session opened, response {response:X4}");
            byte[] data;
            if (_client.ExecuteCommandReadData(transaction, 38187, null, out outParams, out response, out data) == 0)
            {
                Log.Info($"Pairing PIN request response {response:X4}, {data?.Length ?? 0} bytes");
                // The PIN is only logged when the reply is exactly 8 bytes and starts with
                // 4,0,0,0. Any other reply still goes on to the next command.
                if (data != null && data.Length == 8 && data[0] == 4 && data[1] == 0 && data[2] == 0 && data[3] == 0)
                {
                    // Each of the last four bytes is weighted as one decimal digit, so bytes
                    // 1,2,3,4 give a PIN of 1234. This only holds if every byte is 0 to 9; larger
                    // bytes give a value outside 0000 to 9999.
                    int pin = data[4] * 1000 + data[5] * 100 + data[6] * 10 + data[7];
                    Log.Info($"PIN from the camera is {pin}");
                }

                Task.Delay(500).Wait();
                if (_client.ExecuteCommandNoData(transaction, 37722, new uint[] { 8193 }, out outParams, out response) == 0)
                {
                    Log.Success($"PIN accepted, response {response:X4}.");
                    // This polls up to five times, 500 ms apart, so the remote end has about 2.5 s
                    // to drop the connection before pairing counts as failed.
                    for (int i = 0; i < 5; i++)
                    {
                        Task.Delay(500).Wait();
                        if (!_client.IsConnected)
                        {
                            break;
                        }
                    }

                    // Here a still-open connection means failure. Success is the remote end
                    // closing the session after accepting the PIN.
                    if (_client.IsConnected)
                    {
                        Log.Error("Expected remote end to disconnect!");
                        return false;
                    }

                    Log.Info("Remote end has disconnected (this is expected)");
                    return true;
                }
            }
        }

        Log.Info("Unexpected end trying to authenticate");
        return false;
    }

    /// <summary>Connects to a camera identified as "{ip address}|{code}".</summary>
    static bool TryConnect(string deviceId)
    {
        Log.Info("Starting connection to camera at " + deviceId);
        try
        {
            int transaction;
            if (_client.OpenDevice(deviceId, out transaction) == 0)
            {
                uint response;
                byte[] data;
                uint[] outParams;
                if (_client.ExecuteCommandReadData(transaction, 4097, null, out outParams, out response, out data) == 0)
                {
                    if (response == 8193)
                    {
                        MTPDeviceInfo MTPDeviceInfo = null;
                        try {
                            MTPDeviceInfo = new MTPDeviceInfo(data);
                        } catch (Exception e) {
                            Log.Exception(e, "Failed to process device info.");
                        }

                        // Cameras that support the pairing operation have to be authenticated first.
                        if (MTPDeviceInfo?.OperationsSupported?.Contains((ushort)0x952B) == true) {
                            if (!Authenticate(transaction)) {
                                Log.Error("Failed to connect to camera");
                                return false;
                            }

                            // After pairing, the camera has closed this connection. The old client
                            // is dropped without terminating it again, and a fresh one is made.
                            // The camera is not added here, so it only appears once a later
                            // connection attempt succeeds.
                            ResetClient(true);
                            return true;
                        }

                        if (MTPDeviceInfo != null) {
                            AddCamera(new lllrtrt(deviceId, MTPDeviceInfo.Model, null, MTPDeviceInfo.SerialNumber, _client));
                            return true;
                        }
                    }
                    else
                    {
                        Log.Error($"Got unexpected response from DevInfo query: {response:X}");
                    }
                }
            }
        }
        catch (Exception exception)
        {
            Log.Exception(exception, "Exception thrown trying to connect to Nikon camera");
        }

        return false;
    }

    /// <summary>Connection attempt loop - retries until a connection succeeds or the searcher is cancelled.</summary>
    private static async Task SearchLoop() {
        CancellationToken token = _searcherCancellation.Token;
        // The direct-address searcher uses this fixed suffix after the address, in the same
        // "address|code" form that mDNS builds from the host name.
        string deviceId = $"{_ipAddress}|000102030405060708090a0b0c0d0e0f";
        Log.Info($"Starting searcher at {_ipAddress}");
        // The loop ends on the first successful connection. Otherwise it retries every second
        // until the token is cancelled.
        while (true) {
            if (TryConnect(deviceId)) {
                break;
            }

            Log.Info("Finished trying to connect.");

            try {
                await Task.Delay(1000, token);
            }
            catch (TaskCanceledException) {
                Log.Info("Task was cancelled - this is OK");
            }
            catch (Exception exception) {
                Log.Exception(exception, "Unexpected exception!");
            }

            // Cancellation is only checked after a failed attempt and the delay, so a cancel that
            // arrives during TryConnect takes effect once that attempt returns.
            if (token.IsCancellationRequested) {
                Log.Info("Cancellation requested.");
                break;
            }
        }

        Log.Info("Searcher task complete");
    }

    /// <summary>Registers a discovered camera and raises the discovery event.</summary>
    static void AddCamera(lllrtrt camera)
    {
        Log.Info("Found a camera: " + camera?.ToString());
        // This is keyed on the camera's id, so the same camera found again replaces its entry
        // instead of adding a duplicate.
        Cameras.AddOrUpdate(camera.lt, camera, (key, existing) => camera);
        _cameraFound?.Invoke();
    }

    /// <summary>Removes the camera and replaces the PTP/IP client.</summary>
    static void RemoveCamera()
    {
        Log.Info("Removing PTP camera");
        Cameras.Clear();
        // The old client is not terminated because its connection has already dropped. Its
        // disconnect handler is unhooked so the old client can no longer call back.
        ResetClient(false);
        _cameraRemoved?.Invoke();
    }

    /// <summary>
    /// Drops a camera its camera class has closed (given by its device id) and ends the kept-open
    /// PTP/IP session, so the camera is connected afresh when it is found again.
    /// </summary>
    internal static void ForgetCamera(string deviceId)
    {
        lock (_lock)
        {
            if (!Cameras.Values.Any(camera => camera.l?.ToString() == deviceId))
            {
                Log.Info("Closed camera " + deviceId + " is not a PTP/IP camera found here - nothing to remove");
                return;
            }

            Log.Info("PTP/IP camera " + deviceId + " closed - ending its session");
            Cameras.Clear();
            ResetClient(true);
            _cameraRemoved?.Invoke();
            if (_ipAddress != null)
            {
                StartSearcher();
            }
        }
    }

    /// <summary>Sets the body id on a camera from its saved LLUID, if any.</summary>
    static void PopulateBodyId(lllrtrt camera)
    {
        // A null camera passes a null id to the lookup. The assignment below is only reached when
        // the lookup returns a non-empty id.
        string bodyId = ttltrt.l.t(camera?.lt);
        if (string.IsNullOrEmpty(bodyId)) {
            Log.Warning("No body found for LLUID");
            return;
        }

        camera.lr = bodyId;
    }

    /// <summary>Returns all discovered cameras, populating their body ids where known.</summary>
    public static List<lllrtrt> lrr()
    {
        ICollection<lllrtrt> cameras = Cameras.Values;
        if (cameras != null)
        {
            Log.Info("Populating Body ID if available");
            foreach (lllrtrt camera in cameras)
            {
                PopulateBodyId(camera);
            }
        }

        // This returns a snapshot copy, so later additions or removals do not change the returned
        // list.
        return cameras?.ToList();
    }
}
