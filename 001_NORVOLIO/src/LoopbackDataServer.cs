/*
 * A TCP server on the loopback address sends a byte payload to every connected client every 20 ms
 * until it is stopped. The payload comes from a function the caller supplies or, with the
 * parameterless constructor, from the last array given to SetData. Start binds the socket at once
 * and returns its port, then accepts connections on a background task and hands each one to
 * HandleClient on its own task. HandleClient records each client in _clients so that Stop can
 * close it. Stop sets the stop event, closes the listening socket to end the accept loop, and
 * closes all recorded clients.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

internal class LoopbackDataServer : System.IDisposable
    {
        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
        /// <summary>
        /// The stop-event wait uses this as its timeout, so each client gets one send per interval
        /// and its loop ends within one interval after Stop.
        /// </summary>
        private const int SendInterval = 20; // milliseconds

        /// <summary>
        /// Manual reset, so once Stop sets it, every client loop and the accept filter see it;
        /// Start resets it so the server can be started again.
        /// </summary>
        private readonly ManualResetEvent _stopEvent = new ManualResetEvent(false);
        private readonly List<System.Net.Sockets.Socket> _clients;
        private readonly System.Func<byte[]> _dataProvider;
        /// <summary>
        /// Guards _data, which SetData writes and GetData reads on client threads.
        /// </summary>
        private object _dataLock = new Object();
        private System.Net.Sockets.Socket _listenSocket;
        private byte[] _data;

        public void SetData(byte[] data)
        {
            lock (this._dataLock)
                this._data = data;
        }

        public LoopbackDataServer(System.Func<byte[]> dataProvider)
        {
            this._clients = new List<System.Net.Sockets.Socket>();
            this._dataProvider = dataProvider;
        }

        public LoopbackDataServer()
        {
            this._clients = new List<System.Net.Sockets.Socket>();
            // Clients then receive whatever SetData last stored, which is null until SetData is
            // first called.
            this._dataProvider = new Func<byte[]>(this.GetData);
        }

        private byte[] GetData()
        {
            lock (this._dataLock)
                return this._data;
        }

        /// <summary>
        /// With port 0 the operating system picks a free port. The bind happens before the task
        /// starts, so LocalEndPoint already holds the real port to return.
        /// </summary>
        public int Start(int port = 0)
        {
            this._stopEvent.Reset();

            System.Net.Sockets.Socket sock = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            this._listenSocket = sock;
            sock.Bind(new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, port));

            Task.Run(() =>
            {
                sock.Listen(10);
                Logger.Info($"Server started on port {((System.Net.IPEndPoint)sock.LocalEndPoint).Port}.");
                // An exception from accepting is swallowed only if the stop event is already set,
                // which is the case when Stop closed the socket.
                try
                {
                    foreach (System.Net.Sockets.Socket socket in sock.AcceptAll())
                        Task.Run(() => this.HandleClient(socket));
                }
                catch (Exception) when (this._stopEvent.WaitOne(0))
                {
                }
                Logger.Info("Closing server socket");
                sock.Close();
            });

            return ((System.Net.IPEndPoint)sock.LocalEndPoint).Port;
        }

        public void Stop()
        {
            // Set before the socket is closed, so the accept loop's exception filter already sees
            // the stop when Accept throws.
            this._stopEvent.Set();
            try
            {
                this._listenSocket?.Close();
            }
            catch
            {
            }
            lock (this._clients)
            {
                foreach (System.Net.Sockets.Socket socket in this._clients)
                {
                    try
                    {
                        socket.Close();
                    }
                    catch
                    {
                    }
                }
                this._clients.Clear();
            }
        }

        private void HandleClient(System.Net.Sockets.Socket client)
        {
            Logger.Info("New client from " + client.RemoteEndPoint.ToString());
            // Uses the same lock as Stop, so Stop's loop over the list never meets a concurrent
            // add or remove.
            lock (this._clients) this._clients.Add(client);
            try
            {
                // ownsSocket is true, so disposing the stream also closes the client socket.
                using (rlrrllr jsonStreamSender = new rlrrllr(new System.Net.Sockets.NetworkStream(client, true)))
                {
                    jsonStreamSender.l();
                    // WaitOne returns false on timeout, which triggers one send from
                    // _dataProvider; it returns true once Stop sets the event.
                    while (!this._stopEvent.WaitOne(SendInterval))
                        jsonStreamSender.r(this._dataProvider());
                }
            }
            catch
            {
            }
            finally
            {
                // Runs however the loop ends, including the socket errors raised after Stop closes
                // the client.
                lock (this._clients) this._clients.Remove(client);
            }
        }

        public void Dispose() => this.Stop();
    }
