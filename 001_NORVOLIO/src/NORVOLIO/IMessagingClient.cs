namespace NORVOLIO;

public interface IMessagingClient
{
	string ClientTypeID { get; }
	void Start(bool reconnect);
	void Stop();
	void Send(string message);
	void SetReceiveHandler(System.Action<string> handler);
}
