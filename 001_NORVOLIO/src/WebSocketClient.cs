/*
 * Wraps one vtortola WebSocket connection. StartReceive runs a thread-pool loop that reads each
 * text message as UTF-8 and hands it to a callback. When cancellation or a disconnect ends the
 * loop, the disconnect callback is raised on a separate task. Send writes a whole text message
 * under a lock, and Close cancels the loop, waits for it, then closes and disposes the socket.
 * Because Close waits on the receive task, StartReceive must have been called first; two clients
 * compare equal when their local and remote endpoints match.
 */
global using rlrltrt = WebSocketClient;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

internal class WebSocketClient : IEquatable<WebSocketClient>
    {
        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

        private readonly vtortola.WebSockets.WebSocket _socket;
        private readonly CancellationTokenSource _cancellation;
        private Task _receiveTask;
        private Action<WebSocketClient> _onDisconnected;
        /// <summary>
        /// Serializes Send calls, so only one message writer is open on the socket at a time.
        /// </summary>
        private object _sendLock = new Object();

        /// <summary>
        /// Null when there is no socket or its remote endpoint is not an IP endpoint.
        /// </summary>
        public System.Net.IPEndPoint RemoteEndPoint => this._socket?.RemoteEndpoint as System.Net.IPEndPoint;

        public WebSocketClient(vtortola.WebSockets.WebSocket socket, Action<WebSocketClient> onDisconnected)
        {
            Logger.Info("Creating new Web Socket Client");

            this._socket = socket;
            this._onDisconnected = onDisconnected;
            this._cancellation = new CancellationTokenSource();
        }

        public void Close()
        {
            Logger.Info("Cancelling...");
            // Cancelling first makes the loop's read throw OperationCanceledException, so the loop
            // exits before the socket is closed under it.
            this._cancellation.Cancel();

            Logger.Info("Waiting for tasks to terminate...");
            this._receiveTask.Wait();

            // The socket and token source are released only after the loop has finished using
            // them.
            this._socket.CloseAsync().Wait();
            this._socket.Dispose();
            this._cancellation.Dispose();

            Logger.Success("All tasks closed.  Client has finished");
        }

        public void StartReceive(Action<string> onMessage)
        {
            this._receiveTask = Task.Run(() =>
            {
                Logger.Info("Starting receive on WS client");

                while (true)
                {
                    // Checked on each pass, so a cancel between messages ends the loop without
                    // another read.
                    if (this._cancellation.IsCancellationRequested)
                    {
                        Logger.Info("Client termination requested");
                        break;
                    }

                    vtortola.WebSockets.WebSocketMessageReadStream result = null;
                    try
                    {
                        result = this._socket.ReadMessageAsync(this._cancellation.Token).GetAwaiter().GetResult();
                    }
                    catch (OperationCanceledException)
                    {
                        Logger.Info("Operation cancelled");
                        break;
                    }

                    // A null read ends the loop only when the socket reports it is disconnected;
                    // otherwise it is logged and reading resumes.
                    if (result == null)
                    {
                        if (this._socket.IsConnected == false)
                        {
                            // disconnected
                            Logger.Info("Client has disconnected");
                            break;
                        }

                        Logger.Error("Unexpected null from WS");
                    }
                    else if (result.MessageType == vtortola.WebSockets.WebSocketMessageType.Text)
                    {
                        // Checked again because the read may have returned after Close requested
                        // cancellation; messages that are not text are skipped unread.
                        if (this._cancellation.IsCancellationRequested)
                        {
                            Logger.Info("Client termination requested");
                            break;
                        }

                        string str = String.Empty;
                        using (System.IO.StreamReader streamReader = new System.IO.StreamReader(result, System.Text.Encoding.UTF8))
                        {
                            try
                            {
                                // Blocks until the whole message is read; disposing the reader
                                // then releases the message stream before the next read.
                                str = streamReader.ReadToEndAsync().Result;
                            }
                            catch (OperationCanceledException)
                            {
                                Logger.Info("Operation cancelled");
                                break;
                            }

                            // The callback runs on the receive task, so the next message is not
                            // read until it returns.
                            onMessage(str);
                        }
                    }
                }

                Logger.Info("WS Client task finished");
                // Raised on another task, so a handler that calls Close, which waits for this
                // receive task, does not wait on the task it is running in.
                Task.Run(() => this._onDisconnected?.Invoke(this));
            });
        }

        public bool IsConnected => this._socket?.IsConnected ?? false;

        public bool Send(string message)
        {
            // Returns false instead of throwing when disconnected, cancelled or on any write
            // error; true only after the message writer is closed.
            if (this._socket.IsConnected == false)
            {
                Logger.Warning("Client is not connected!  Ignoring send");
                return false;
            }

            if (this._cancellation.IsCancellationRequested)
            {
                Logger.Info("Client termination requested");
                return false;
            }

            lock (this._sendLock)
            {
                using (var stream = this._socket.CreateMessageWriter(vtortola.WebSockets.WebSocketMessageType.Text))
                {
                    using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(stream, System.Text.Encoding.UTF8))
                    {
                        try
                        {
                            // Waiting with the token lets cancellation end the wait on a write in
                            // progress, which is reported as false.
                            streamWriter.WriteAsync(message).Wait(this._cancellation.Token);
                            // This listener version ends a message only on CloseAsync.
                            streamWriter.FlushAsync().Wait(); stream.CloseAsync().Wait();
                            return true;
                        }
                        catch (OperationCanceledException)
                        {
                            Logger.Info("Operation cancelled");
                            return false;
                        }
                        catch (Exception exception)
                        {
                            Logger.Error("Websocket Send Error: " + exception.Message);
                            return false;
                        }
                    }
                }
            }
        }

        public override bool Equals(object other) => this.Equals(other as WebSocketClient);
        /// <summary>
        /// Identity is the endpoint pair: two wrappers of the same connection are equal, and
        /// clients with no socket compare by null endpoints.
        /// </summary>
        public bool Equals(WebSocketClient other) => (other != null && EqualityComparer<System.Net.EndPoint>.Default.Equals(this._socket?.LocalEndpoint, other._socket?.LocalEndpoint) && EqualityComparer<System.Net.EndPoint>.Default.Equals(this._socket?.RemoteEndpoint, other._socket?.RemoteEndpoint));
        /// <summary>
        /// The endpoint hashes are added to a fixed seed, so clients equal under Equals share a
        /// hash; null endpoints add 0.
        /// </summary>
        public override int GetHashCode() => 520613152 + EqualityComparer<System.Net.EndPoint>.Default.GetHashCode(this._socket?.LocalEndpoint) + EqualityComparer<System.Net.EndPoint>.Default.GetHashCode(this._socket?.RemoteEndpoint);
    }
