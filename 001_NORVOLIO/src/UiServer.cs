/*
 * Combines the controller host with a UiProtocol over the given transport and an optional static
 * HTTP server. Incoming calls travel from the transport to UiProtocol, then to HandleCall and
 * Dispatch. Dispatch unpacks a positional argument list and calls InvokeAction, GetProperty or
 * SetProperty. Start brings the protocol up first and then, if asked, the HTTP server, each with
 * up to three attempts on socket errors. SendEvent pushes events to clients under a lock.
 */
#nullable disable
global using HTTPServer = UiServer;
using System;
using System.Collections.Generic;
using NORVOLIO.Debugging;

public abstract class UiServer : UiControllerHost
{
    protected readonly int httpPort;

    private StaticHttpServer httpServer;
    private readonly UiProtocol protocol;
    private readonly object sendLock = new object();

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    
    protected UiServer(int httpPort, rrllrtt transport) : base(transport)
    {
        this.httpPort = httpPort;
        // HandleCall is registered here, so the protocol routes every parsed request into
        // Dispatch.
        this.protocol = new UiProtocol(this.Transport, this.HandleCall);
    }

    public void Start(bool serveHttp, System.Func<string,byte[]> fileProvider, bool allowRemote)
    {
        // A first and a second SocketException each log a warning and wait one second, and the
        // third is rethrown. Other exceptions leave at once.
        int attempts = 0;
        while (true)
        {
            try
            {
                Log.Info("Starting UI3 server...");
                this.protocol.Start(allowRemote);
                break;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                Log.Warning($"[UI3 Attempt {++attempts}] Socket exception: {ex.Message}");
                if (attempts == 3) throw;
                System.Threading.Tasks.Task.Delay(1000).Wait();
            }
        }

        // The HTTP server is created only when serveHttp is true; otherwise httpServer stays null.
        if (serveHttp)
        {
            this.httpServer = new StaticHttpServer(fileProvider);
            // The counter restarts, so the HTTP server gets its own three attempts.
            attempts = 0;
            while (true)
            {
                try
                {
                    Log.Info($"Starting HTTP server on port {this.httpPort}");
                    this.httpServer.Start(this.httpPort, allowRemote);
                    break;
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    Log.Warning($"[HTTP Attempt {++attempts}] Socket exception: {ex.Message}");
                    if (attempts == 3) throw;
                    System.Threading.Tasks.Task.Delay(1000).Wait();
                }
            }
        }
        Log.Success("Server(s) now started.");
    }

    public void Stop()
    {
        // httpServer is null when HTTP was not served, and the ?. operator skips it.
        this.protocol?.Stop();
        this.httpServer?.Stop();
    }

    private object HandleCall(string id, object data)
    {
        return this.Dispatch(id, data);
    }

    private object Dispatch(string id, object data)
    {
        // data is expected as a list of positional values. Indexing a null or short list throws,
        // and UiProtocol reports that as an Error response.
        List<object> list = data as List<object>;
        switch (id)
        {
            case "action":
            {
                // "action" takes [controllerId, actionId, argument].
                int controllerId = rltrttr.t(list[0]);
                int actionId = rltrttr.t(list[1]);
                object argument = list[2];
                return this.InvokeAction(controllerId, actionId, argument);
            }
            case "getProp":
            {
                int controllerId = rltrttr.t(list[0]);
                int propertyId = rltrttr.t(list[1]);
                // The index slot is converted by rltrttr.lt into an int? before the lookup.
                int? index = rltrttr.lt(list[2]);
                return this.GetProperty(controllerId, propertyId, index);
            }
            case "setProp":
            {
                // "setProp" takes [controllerId, propertyId, index, value], and the value is
                // passed on unconverted.
                int controllerId = rltrttr.t(list[0]);
                int propertyId = rltrttr.t(list[1]);
                int? index = rltrttr.lt(list[2]);
                object value = list[3];
                return this.SetProperty(controllerId, propertyId, index, value);
            }
            default:
                // An unknown id is logged and answered with null, which UiProtocol sends with
                // status Ok.
                Log.Error("Unknown call from JS: '" + id + "'");
                return null;
        }
    }

    public void SendEvent(int id, object data)
    {
        // The lock serialises event sends coming from different threads.
        lock (this.sendLock)
        {
            UiProtocol current = this.protocol;
            if (current == null)
                return;
            current.SendEvent(id, data);
        }
    }

}
