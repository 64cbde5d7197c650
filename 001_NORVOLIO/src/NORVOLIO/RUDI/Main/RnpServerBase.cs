/*
 * Base for a server that answers incoming packets. Initialise records a name and description,
 * finds the machine's outbound IPv4 address and creates a listener whose PacketReceived event is
 * routed through ProcessPacket. Command packets are handed to the subclass's HandleCommand, whose
 * return value becomes ProcessPacket's result. Initialise must run before any packets can be
 * received.
 */
using System.Net;
using System.Net.Sockets;
using NORVOLIO.Debugging;

namespace NORVOLIO.RUDI.Main;

internal abstract class RnpServerBase : rlrtrrl
{
	private static NORVOLIO.Debugging.Logger Log=NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
	private IPAddress _localAddress;
	private rltrlrt _listener;
	private string _name = "{Unknown}";
	private string _description = "{Unknown}";

	public abstract rlrtrrr HandleCommand(rlrtrrr packet);

	public void Initialise(string name, string description)
	{
		_name = name;
		_description = description;
		// Connecting a datagram socket sends no data; it only makes the OS choose the local
		// interface that would route to that address, which is then read back as the local
		// address.
		using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP))
		{
			socket.Connect("8.8.8.8", 65530);
			_localAddress = (socket.LocalEndPoint as IPEndPoint).Address;
		}
		_listener = new rltrlrt(0);
		((rltrlrr)_listener).PacketReceived += ProcessPacket;
	}

	/// <summary>
	/// Null packets and every type other than Command are logged and yield null, so subclasses only
	/// ever see commands.
	/// </summary>
	private rlrtrrr ProcessPacket(rlrtrrr packet)
	{
		if (packet == null)
		{
			Log.WriteText2("RNPServer::PR", "Null packet, ignoring.");
			return null;
		}
		if (packet.Type == rlrtrrr.PacketType.Command)
		{
			return HandleCommand(packet);
		}
		Log.WriteText2("RNPServer::PR", "WARNING: Unhandled packet type: " + packet.Type);
		return null;
	}
}
