/*
 * A WebSocket listener (vtortola, RFC 6455 only) passes each text message from a client to the
 * supplied handler and can broadcast a string to all clients. Start launches the listener and a
 * background task that calls AcceptClientAsync in a loop. Start blocks until the first accept has
 * been issued. Stop closes the clients, cancels the token and waits for that task. The task leaves
 * its loop only when an exception arrives while _stopping is set, and it then shuts the listener
 * down. _clientsLock guards the client list, which the accept path, the disconnect callback and
 * Broadcast all share.
 */
global using rlrlttl = WebSocketServer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

internal class WebSocketServer
    {
        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

        private vtortola.WebSockets.WebSocketListener _server;
        /// <summary>
        /// Zero means no limit, because the count check in AcceptClientAsync is skipped.
        /// </summary>
        private int _maxClients;
        private List<WebSocketClient> _clients;
        private object _clientsLock = new Object();
        private readonly Action<WebSocketClient, string> _messageHandler;
        private Task _serverTask;
        private CancellationTokenSource _cancellation;
        /// <summary>
        /// Tells the accept loop that an exception is part of shutdown and not a reason to keep
        /// accepting.
        /// </summary>
        private ManualResetEvent _stopping = new ManualResetEvent(initialState: false);
        /// <summary>
        /// Lets Start return only after AcceptClientAsync has issued its first accept.
        /// </summary>
        private ManualResetEvent _listening = new ManualResetEvent(initialState: false);

        public WebSocketServer(Action<WebSocketClient, string> messageHandler)
        {
            this._clients = new List<WebSocketClient>();
            this._messageHandler = messageHandler ?? throw new System.ArgumentNullException("Must supply a message receive handler");
        }

        public void Start(System.Net.IPEndPoint endPoint, int maxClients)
        {
            Logger.Info($"Starting WebSocket Server on {endPoint.ToString()}, max clients={maxClients}");
            this._maxClients = maxClients;

            this._server = new vtortola.WebSockets.WebSocketListener(endPoint, new vtortola.WebSockets.WebSocketListenerOptions { Standards = { new vtortola.WebSockets.Rfc6455.WebSocketFactoryRfc6455() } });

            this._cancellation = new CancellationTokenSource();
            this._stopping.Reset();
            this._listening.Reset();

            // Blocks until the listener is running, so the accept task never starts against a
            // listener that has not started.
            this._server.StartAsync().Wait();

            // open our TCP server for web clients
            this._serverTask = Task.Run(() =>
            {
                // Each pass handles one incoming connection. An exception is logged and the loop
                // goes on, unless _stopping is set, in which case it disposes the token source,
                // stops and disposes the listener and exits.
                while (true)
                {
                    try
                    {
                        Logger.Success("Starting WS wait");
                        this.AcceptClientAsync(this._cancellation.Token).Wait();
                    }
                    catch (Exception e)
                    {
                        Logger.Error("Exception thrown in WSS: " + e.Message);
                        if (this._stopping.WaitOne(0))
                        {
                            this._cancellation.Dispose();
                            Logger.Info("Stopping server task");
                            this._server.StopAsync().Wait();
                            this._server.Dispose();
                            break;
                        }
                    }
                }
            });

            this._listening.WaitOne();
        }

        public void Stop()
        {
            // Set before cancelling, so the exception caused by the cancellation reaches the
            // loop's catch as a shutdown.
            this._stopping.Set();

            // Clients are closed first: this listener version leaves their reads hanging once it is disposed.
            lock (this._clientsLock)
            {
                foreach (WebSocketClient client in this._clients)
                    client.Close();
            }

            Logger.Info("Triggering Cancel");
            // The null-conditional calls let Stop run without error even if Start was never
            // called.
            this._cancellation?.Cancel();

            Logger.Info("Waiting for complete Cancel");
            // Returns once the accept loop has broken out after disposing the listener.
            this._serverTask?.Wait();
        }

        /// <summary>
        /// There is no await in this method, so it runs on the caller's thread and blocks on
        /// accept.Result until a connection arrives or the accept fails.
        /// </summary>
        private async Task AcceptClientAsync(CancellationToken token)
        {
            Logger.Info("WS Server waiting for connection");

            Task<vtortola.WebSockets.WebSocket> accept = this._server.AcceptWebSocketAsync(token);
            // Set as soon as the accept is pending, not when a client connects, which releases
            // Start.
            this._listening.Set();

            vtortola.WebSockets.WebSocket client = accept.Result;

            // Throwing here makes a cancelled accept reach the catch in Start's loop, where
            // _stopping decides whether to exit.
            if (token.IsCancellationRequested)
            {
                Logger.Info("Accept Cancelled");
                throw new OperationCanceledException();
            }

            // Only IsConnected clients are counted, because the list can still hold clients that
            // have not been removed yet. For example, with a maximum of 2 and two live clients
            // plus one stale client, the count is 2 and the new client is rejected.
            if (this._maxClients != 0)
            {
                // Count up how many are actually connected
                int connectedCount = 0;
                lock (this._clientsLock)
                    foreach (WebSocketClient c in this._clients)
                    {
                        if (c.IsConnected)
                        {
                            connectedCount++;
                        }
                    }

                if (connectedCount >= this._maxClients)
                {
                    Logger.Warning($"Rejecting connection by client as {connectedCount} already connected and max allowd is {this._maxClients}");
                    // The rejected socket is closed and never added to the list.
                    client.CloseAsync().Wait();
                    return;
                }

            }

            if (client == null)
            {
                Logger.Error("Accepted web socket but no client!");
                return;
            }

            Logger.Success("WS Server got connection from: " + client?.RemoteEndpoint);

            // OnClientDisconnected is the callback that later removes this client from the list.
            WebSocketClient newClient = new WebSocketClient(client, this.OnClientDisconnected);

            lock (this._clientsLock)
            {
                // set the function as the receiver
                newClient.StartReceive((string msg) => this.OnMessage(newClient, msg));

                // add to the list
                this._clients.Add(newClient);

                Logger.Info("Client added to list");
            }
        }

        private void OnMessage(WebSocketClient client, string message) => this._messageHandler(client, message);

        private void OnClientDisconnected(WebSocketClient client)
        {
            Logger.Info("Client has disconnected.");
            lock (this._clientsLock)
            {
                // Broadcast may already have removed a disconnected client, so a late callback
                // only logs a warning.
                if (this._clients.Contains(client))
                {
                    Logger.Info("Client has been removed from the active list.");
                    this._clients.Remove(client);
                }
                else
                {
                    Logger.Warning("Disconnect for a client that isn't in the list!");
                }
            }
        }

        public bool Broadcast(string message)
        {
            int success = 0;
            int fails = 0;

            lock (this._clientsLock)
            {
                // Removal is deferred, because removing from _clients inside its foreach would
                // break the enumeration.
                List<WebSocketClient> removeList = new List<WebSocketClient>();

                foreach (WebSocketClient client in this._clients)
                {
                    if (client.Send(message) == false)
                    {
                        fails++;
                        Logger.Info($"SEND FAIL: {client.RemoteEndPoint}, msg: {message}");

                        // Only clients that report disconnected are dropped. A connected client
                        // whose send failed stays in the list.
                        if (client.IsConnected == false)
                        {
                            Logger.Error("Send failed as client is not connected");
                            removeList.Add(client);
                        }
                        else
                        {
                            // This happens!  Seems client is still sending out keep-alive but we are not able to send
                            Logger.Error("Failed to send WS message but client is still connected!");
                        }
                    }
                    else
                    {
                        success++;
                    }
                }

                // Remove any that are no longer connected
                if (removeList.Count > 0)
                    foreach (WebSocketClient client in removeList)
                    {
                        Logger.Info("Removing client from list");
                        this._clients.Remove(client);
                    }
            }

            // True when no send failed, which includes the case of an empty client list.
            if (fails == 0)
                return true;

            Logger.Error($"Send: Success={success}, failure={fails}");

            // Retry up to 3 times, with a 100ms delay
            if (success == 0 && fails == 1)
            {
                for (int i = 0; i < 3; i++)
                {
                    Logger.Info($"Waiting and retying send (attempt {i + 1})...");
                    Task.Delay(100).Wait();
                    // Reset on each attempt, so the check below counts only that attempt's
                    // resends, which go to every client in the list.
                    fails = 0;
                    lock (this._clientsLock)
                        if (this._clients.Any())
                        {
                            Logger.Info($"Sending to {this._clients.Count()} clients, msg={message}");
                            foreach (WebSocketClient client in this._clients)
                            {
                                if (client.Send(message) == false)
                                    fails++;
                            }
                        }

                    if (fails == 0)
                    {
                        Logger.Success("All send retries completed successfully");
                        return true;
                    }
                }
            }

            // Reached after mixed results, or after three retry attempts that each had a failed
            // send.
            return false;
        }
    }
