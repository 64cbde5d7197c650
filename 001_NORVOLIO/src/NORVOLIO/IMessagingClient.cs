/*
 * A string-based messaging client that can start, stop, send messages and take a receive handler;
 * two global aliases also name it.
 */
global using rrllrtt = NORVOLIO.IMessagingClient;
global using IMessageRouter = NORVOLIO.IMessagingClient;

namespace NORVOLIO;

public interface IMessagingClient
{
	string ClientTypeID { get; }
	void Start(bool reconnect);
	void Stop();
	void Send(string message);
	void SetReceiveHandler(System.Action<string> handler);
}
