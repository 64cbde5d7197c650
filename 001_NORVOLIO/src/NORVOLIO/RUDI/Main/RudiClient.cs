/*
 * Client that keeps a connection to a server and exposes typed request/response calls over it.
 * Start runs ConnectLoop on a background task, which reconnects whenever the link is down, wires
 * heartbeat and disconnect handlers and raises Connected. Initialise then authenticates: it checks
 * the device's hardware id, runs a challenge/response with a cipher derived from a key, switches
 * the connection to that cipher, re-reads device info and sends the current time. All synchronous
 * requests pass through Request, which holds one lock, so only one transaction is outstanding at a
 * time. Device info is cached until a disconnect or firmware update clears it.
 */
global using rltrltr = NORVOLIO.RUDI.Main.RudiClient;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;

namespace NORVOLIO.RUDI.Main;

internal class RudiClient:rlrtrlt,IDisposable
{
	public enum ConnectResult
	{
		Success,
		AlreadyInitialised,
		NoHardwareId,
		HardwareIdMismatch,
		ResponseMismatch,
		VerificationFailed,
		NoResponse,
		InvalidKey
	}

	private const int StopTimeout = 2000;
	private const int ConnectTimeout = 2000;
	private rltrlrl _connection;
	private ManualResetEvent _connectedEvent = new ManualResetEvent(initialState: false);
	private Action _connected;
	private Action _disconnected;
	private IPEndPoint _endPoint;
	private Task _connectTask;
	private ManualResetEvent _stopEvent = new ManualResetEvent(initialState: false);
	private bool _isInitialised;
	private object _requestLock = new();
	private static NORVOLIO.Debugging.Logger Log=NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
	private rlrtttr _cachedInfo;
	private const int FirmwareUpdateTimeout = 30000;

	public int ltrlt => 524288;

	public bool ltrrl => false;

	public event Action Connected
	{
		// Lock-free subscription: retry the combine until no other thread has swapped the delegate
		// in between.
		add
		{
			Action action = _connected;
			Action action2;
			do
			{
				action2 = action;
				Action value2 = (Action)Delegate.Combine(action2, value);
				action = Interlocked.CompareExchange(ref _connected, value2, action2);
			}
			while (action != action2);
		}
		remove
		{
			Action action = _connected;
			Action action2;
			do
			{
				action2 = action;
				Action value2 = (Action)Delegate.Remove(action2, value);
				action = Interlocked.CompareExchange(ref _connected, value2, action2);
			}
			while (action != action2);
		}
	}

	public event Action Disconnected
	{
		add
		{
			Action action = _disconnected;
			Action action2;
			do
			{
				action2 = action;
				Action value2 = (Action)Delegate.Combine(action2, value);
				action = Interlocked.CompareExchange(ref _disconnected, value2, action2);
			}
			while (action != action2);
		}
		remove
		{
			Action action = _disconnected;
			Action action2;
			do
			{
				action2 = action;
				Action value2 = (Action)Delegate.Remove(action2, value);
				action = Interlocked.CompareExchange(ref _disconnected, value2, action2);
			}
			while (action != action2);
		}
	}

	public bool IsConnected
	{
		get
		{
			if (_connection != null)
			{
				return ((rltrlrr)_connection).IsConnected;
			}
			return false;
		}
	}

	public RudiClient()
	{
		Log.Trace("Creating Client");
	}

	public RudiClient(IPEndPoint endPoint)
	{
		Log.Trace("Creating Client");
		_endPoint = endPoint;
	}

	public void Start()
	{
		// A second Start while the loop task is still running is ignored; without an endpoint from
		// the constructor no loop is started.
		if (_connectTask != null && !_connectTask.IsCompleted)
		{
			Log.Info("Searcher already running.");
			return;
		}
		_stopEvent.Reset();
		if (_endPoint != null)
		{
			Log.Info($"Starting connect to RNP server at {_endPoint}");
			_connectTask = Task.Run(RunConnectLoop);
		}
	}

	public void Stop()
	{
		_stopEvent.Set();
		_connectedEvent.Set();
		// Throws if the loop has not noticed the stop event within 2000 ms; the loop checks it
		// once per second.
		if (_connectTask != null && !_connectTask.Wait(2000))
		{
			throw new Exception("Failed to close Searcher.");
		}
	}

	private void ConnectLoop(IPEndPoint endPoint)
	{
		Log.Info("Connect task started.");
		// Runs at least once, then every 1000 ms until the stop event is set; WaitOne returns true
		// when it is signalled.
		do
		{
			if (_connection == null || !((rltrlrr)_connection).IsConnected)
			{
				Log.Info("Trying to connect to server...");
				Connect(endPoint);
				Log.Info("Finished trying to connect to server.");
				if (IsConnected)
				{
					// Each fresh connection starts unauthenticated, so Initialise must be called
					// again after every reconnect.
					IsInitialised = false;
					((rltrlrr)_connection).Disconnected += OnConnectionClosed;
					Log.Info("Connected to server.");
					// Handlers are attached to the new connection object that Connect just
					// created, so earlier connections' subscriptions are not reused.
					_connection.KeepAliveDue += SendHeartbeat;
					_connected?.Invoke();
				}
			}
		}
		while (!_stopEvent.WaitOne(1000));
		Log.Info("Terminating Connect Task");
	}

	private void SendHeartbeat()
	{
		try
		{
			// Goes through Request and therefore waits for any request already in progress; a
			// failure tears down the link so the loop reconnects.
			Request<rltllll>(new rltllll(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
		}
		catch (Exception ex)
		{
			Log.Error("Error sending heartbeat: " + ex.Message);
			_connection.Disconnect();
		}
	}

	private void OnConnectionClosed()
	{
		((rltrlrr)_connection).Disconnected -= OnConnectionClosed;
		// Clearing the cache and the initialised flag forces fresh device info and a new
		// authentication on the next connection.
		_cachedInfo = null;
		IsInitialised = false;
		_disconnected?.Invoke();
	}

	public bool Connect(IPEndPoint endPoint)
	{
		// A new connection object replaces the old one on every attempt, even if the attempt then
		// fails.
		_connection = new rltrlrl();
		Log.Info("Connecting to " + endPoint.ToString());
		try
		{
			_connection.Connect(endPoint);
		}
		catch (Exception ex)
		{
			Log.Warning("Failed to connect to " + endPoint.ToString() + ", " + ex.Message);
			return false;
		}
		_connectedEvent.Set();
		return true;
	}

	public void Disconnect()
	{
		if (IsConnected)
		{
			_connection.Disconnect();
		}
	}

	public T SendRequest<T>(rlrtrrr request, int timeout) where T : rlrtrrr
	{
		// The as-cast yields null both for no response and for a response of another type, and
		// both cases are logged and returned as null.
		T val = _connection.SendCommandGetResponse(request, timeout) as T;
		if (val == null)
		{
			Log.Error("Null response for " + request.Command);
			return null;
		}
		return val;
	}

	public void Dispose()
	{
		Stop();
		Disconnect();
	}

	private T Request<T>(rlrtrrr request, int timeout = 1000) where T : rlrtrrr
	{
		// Serialises all locked requests so replies cannot be matched to the wrong caller; Post
		// methods bypass this lock.
		lock (_requestLock)
		{
			return SendRequest<T>(request, timeout) as T;
		}
	}

	public ConnectResult GetHardwareId(out uint hardwareId)
	{
		hardwareId = 0u;
		rlrtttr val = Request<rlrtttr>(new rlrtttr(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
		if (val == null)
		{
			Log.Error("No response for GRI");
			return ConnectResult.NoResponse;
		}
		if (val.lt.HasValue)
		{
			hardwareId = val.lt.Value;
			return ConnectResult.Success;
		}
		return ConnectResult.NoHardwareId;
	}

	public bool IsInitialised
	{
		get
		{
			return _isInitialised;
		}
		private set
		{
			_isInitialised = value;
		}
	}

	public ConnectResult Initialise(string key)
	{
		// A key that rltrlll.rt cannot turn into a number is rejected before anything is sent.
		uint? num = rltrlll.rt(key);
		if (!num.HasValue)
		{
			return ConnectResult.InvalidKey;
		}
		uint value = num.Value;
		try
		{
			uint hardwareId;
			GetHardwareId(out hardwareId);
			// The shared secret is the key value XOR the hardware id, e.g. key 0x0000FFFF with id
			// 0x00000F0F gives 0x0000F0F0.
			return Authenticate(hardwareId, value ^ hardwareId);
		}
		catch (Exception ex)
		{
			Log.Error("RUDI Initialise Connection exception: " + ex);
			return ConnectResult.NoResponse;
		}
	}

	private ConnectResult Authenticate(uint hardwareId, uint secret)
	{
		// Returns early rather than re-running the handshake on an already authenticated
		// connection.
		if (IsInitialised)
		{
			return ConnectResult.AlreadyInitialised;
		}
		rlrtttr val = Request<rlrtttr>(new rlrtttr(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
		if (val == null)
		{
			Log.Error("No response for GRI");
			return ConnectResult.NoResponse;
		}
		uint? num = val.lt;
		if (!num.HasValue)
		{
			Log.Error("No HWID for client.  Cannot connect");
			return ConnectResult.NoHardwareId;
		}
		num = val.lt;
		// The id reported now must equal the one the secret was derived from, otherwise the key
		// belongs to a different device.
		if (num.Value != hardwareId)
		{
			return ConnectResult.HardwareIdMismatch;
		}
		rltrlll cipher = new rltrlll(secret);
		// The cipher itself yields both the challenge to send and the answer the server must
		// return, so only a peer holding the same secret can match it.
		cipher.t(out var challenge, out var expectedResponse);
		rlrtrtl authResponse = Request<rlrtrtl>(new rlrtrtl(rlrtrrr.PacketType.NORVOLIO_RPC_REQ, challenge));
		if (authResponse == null)
		{
			Log.Error("No response for AR");
			return ConnectResult.NoResponse;
		}
		if (authResponse.Answer != expectedResponse)
		{
			Log.Error("SRES Mismatch");
			return ConnectResult.ResponseMismatch;
		}
		// From here on traffic uses the cipher; the following info request checks that both ends
		// now agree on it.
		_connection.SetCiphering(cipher);
		try
		{
			val = Request<rlrtttr>(new rlrtttr(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
			if (val == null)
			{
				Log.Error("Second GRI failed.");
				return ConnectResult.VerificationFailed;
			}
		}
		catch
		{
			Log.Error("Exception thrown trying to get GRI");
			return ConnectResult.VerificationFailed;
		}
		// Current time as Unix seconds, truncated to 32 bits for the set-time request.
		uint now = (uint)DateTimeOffset.Now.ToUnixTimeSeconds();
		rltlltl setTimeResponse = Request<rltlltl>(new rltlltl(rlrtrrr.PacketType.NORVOLIO_RPC_REQ,now));
		Log.Info($"SetTime Response is {setTimeResponse.r}");
		// Set only after every step has succeeded; any earlier return leaves the client
		// uninitialised.
		IsInitialised = true;
		return ConnectResult.Success;
	}

	public rlrtttt GetStatus()
	{
		rlrtttt val = Request<rlrtttt>(new rlrtttt(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
		return val;
	}

	public string[] GetEntries()
	{
		rltlrtr val = Request<rltlrtr>(new rltlrtr(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
		return val?.r;
	}

	public string GetText()
	{
		rltlrtl val = Request<rltlrtl>(new rltlrtl(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
		return val?.l;
	}

	public void SetText(string text)
	{
		rltltrl val = Request<rltltrl>(new rltltrl(rlrtrrr.PacketType.NORVOLIO_RPC_REQ, text));
	}

	public int? GetValue()
	{
		rltlrrt val = Request<rltlrrt>(new rltlrrt(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
		return val?.l;
	}

	public void SetValue(int value)
	{
		rltltlt val = Request<rltltlt>(new rltltlt(rlrtrrr.PacketType.NORVOLIO_RPC_REQ, value));
	}

	public void SendCommand()
	{
		rltlrrr val = Request<rltlrrr>(new rltlrrr(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
	}

	public void SendSecondaryCommand()
	{
		rltltlr val = Request<rltltlr>(new rltltlr(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
	}

	public int? GetSecondaryValue()
	{
		rltlrtt val = Request<rltlrtt>(new rltlrtt(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
		return val?.l;
	}

	public void PostCommand()
	{
		// Sent without waiting for a reply and without taking the request lock.
		_connection.Send(new rltltll(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
	}

	public void PostSecondaryCommand()
	{
		_connection.Send(new rltllrl(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
	}

	public void PostTertiaryCommand()
	{
		_connection.Send(new rltllrr(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
	}

	private rlrtttr DeviceInfo
	{
		get
		{
			// Fetched once per connection and reused by the GetInfo methods; a failed fetch
			// returns null without caching, so the next call retries.
			if (_cachedInfo == null)
			{
				rlrtttr val = Request<rlrtttr>(new rlrtttr(rlrtrrr.PacketType.NORVOLIO_RPC_REQ));
				if (val == null)
				{
					Log.Error("No response for GRI");
					return null;
				}
				_cachedInfo = val;
			}
			return _cachedInfo;
		}
	}

	public int? GetInfoId()
	{
		rlrtttr info = DeviceInfo;
		return info?.l ?? null;
	}

	public string GetInfoVersion()
	{
		rlrtttr info = DeviceInfo;
		return info?.t;
	}

	public string GetInfoName()
	{
		rlrtttr info = DeviceInfo;
		return info?.r;
	}

	public bool UpdateFirmware(byte[] firmware, Action<rltllrt> progress)
	{
		if (firmware == null)
		{
			Log.Error("Supplied firmware is null");
			return false;
		}
		void OnProgress(rltllrt update)
		{
			// When the two progress counters are equal the transfer is finished; the device sends
			// no reply then, so the pending transaction is cancelled instead of waiting for the 30
			// s timeout.
			if (update.lttl == update.lttr)
			{
				Log.Info("Update complete - terminating transaction as command will not return a response");
				_connection.CancelTransaction();
			}
			progress?.Invoke(update);
		}
		// Device info may change with new firmware, so the cache is dropped before the update.
		_cachedInfo = null;
		_connection.RUDIStatusReceived += OnProgress;
		rltlltr updateRequest = new rltlltr(rlrtrrr.PacketType.NORVOLIO_RPC_REQ, firmware);
		rltlltr updateResponse = Request<rltlltr>(updateRequest,30000);
		// Detached after the request returns or times out, so progress callbacks stop with this
		// call.
		_connection.RUDIStatusReceived -= OnProgress;
		// Success requires a response whose r is exactly 0; a null or non-zero result is reported
		// as failure.
		if(updateResponse==null || updateResponse.r!=0){
			Log.Error("Null or error response on updating RUDI firmware");
			return false;
		}
		
		return true;
	}

	private void RunConnectLoop()
	{
		ConnectLoop(_endPoint);
	}
}
