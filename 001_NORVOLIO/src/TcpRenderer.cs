/*
 * Sends frames to a TCP server. Each frame goes as a BitConverter length prefix, in platform byte
 * order, followed by the serialized frame scrambled by ByteScrambler. A connection is attempted in
 * the constructor and again whenever Render finds the socket down. The connecting flag allows one
 * attempt at a time, at least two seconds apart. Frames rendered while disconnected are dropped,
 * and IOExceptions during writes are ignored.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;

internal class TcpRenderer : NORVOLIO.Communications.Servers.IPhoneBookBoundResponseWorker
{
	private static Logger logger = LogManager.GetCurrentClassLogger(null);

	private TcpClient client = new TcpClient();

	private readonly IPEndPoint server;

	private bool connecting;

	private object syncRoot = new object();

	private const int ReconnectDelayMs = 2000;

	private DateTime lastAttempt = DateTime.MinValue;

	/// <summary>
	/// Reading is test-and-set: it returns true only when no attempt was running, and marks one as
	/// running. Setting it to true clears the flag.
	/// </summary>
	private bool connectAllowed
	{
		get
		{
			lock (syncRoot)
			{
				bool result = !connecting;
				connecting = true;
				return result;
			}
		}
		set
		{
			lock (syncRoot)
			{
				connecting = !value;
			}
		}
	}

	public TcpRenderer(IPEndPoint server)
	{
		this.server = server;
		LaunchConnect();
	}

	private void LaunchConnect()
	{
		if (!connectAllowed)
		{
			return;
		}
		client = new TcpClient();
		// Blocks the calling thread, which may be Render's, in 500 ms steps until two seconds have
		// passed since the last attempt.
		while (true)
		{
			if ((DateTime.Now - lastAttempt).TotalMilliseconds > 2000.0)
			{
				break;
			}
			Thread.Sleep(500);
		}
		lastAttempt = DateTime.Now;
		if (!IsServerReady())
		{
			Task.Delay(ReconnectDelayMs).ContinueWith(RetryAfterDelay);
		}
		else
		{
			client.ConnectAsync(server.Address, server.Port).ContinueWith(LaunchConnectResult);
		}
	}

	private bool IsServerReady()
	{
		if (!IPAddress.IsLoopback(server.Address))
		{
			return true;
		}
		try
		{
			// For a loopback server, a listener on the same port at any address counts as ready;
			// if the query fails, the server is assumed ready.
			return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(IsServerPort);
		}
		catch
		{
			return true;
		}
	}

	private void LaunchConnectResult(Task connectTask)
	{
		connectAllowed = true;
		if (connectTask.IsFaulted)
		{
			// Reading Exception marks the fault as observed before the retry.
			_ = connectTask.Exception;
			LaunchConnect();
		}
		else
		{
			logger.Info("Connected to server");
		}
	}

	public void Render(LogFrame frame)
	{
		if (client == null || !client.Connected)
		{
			LaunchConnect();
		}
		if (client?.Connected ?? false)
		{
			NetworkStream stream = client.GetStream();
			byte[] payload = ByteScrambler.Scramble(frame.Serialize());
			byte[] lengthPrefix = BitConverter.GetBytes(payload.Length);
			try
			{
				stream.Write(lengthPrefix, 0, lengthPrefix.Length);
				stream.Write(payload, 0, payload.Length);
			}
			catch (IOException)
			{
			}
		}
	}

	private void RetryAfterDelay(Task x)
	{
		connectAllowed = true;
		LaunchConnect();
	}

	private bool IsServerPort(IPEndPoint listener)
	{
		return listener.Port == server.Port;
	}
}
