global using rlrrlrt = HttpServer;
using NORVOLIO.Debugging;
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Threading;

internal class HttpServer
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    // Port to listen on
    private int port;

    // TCP listener to be used
    private TcpListener listener;

    // Listener to actually serve the content
    private rlrrlrr handler;

    // Whether the server is running
    private bool running = true;

    // Event to indicate stopped
    private ManualResetEvent stoppedEvent = new ManualResetEvent(false);

    public HttpServer(int port, List<rlrrrlt> handlers)
    {
        this.port = port;

        this.handler = new rlrrlrr();

        foreach (rlrrrlt item in handlers)
        {
            this.handler.t(item);
        }
    }

    /// <summary>
    /// Does all the network listening
    /// </summary>
    /// <param name="onStarted">Called once the listener has been started</param>
    public void Listen(bool allowRemote, System.Action onStarted = null)
    {
        // Counts consecutive accept failures only; reset on every successful accept.
        int exceptionCount = 0;

        // Cleared so Stop waits for this run of the loop to finish.
        stoppedEvent.Reset();

        // Binds to loopback unless allowRemote, so by default only this machine can connect.
        try
        {
            // Instantiate TCP Listener. 
            this.listener = new TcpListener(allowRemote ? IPAddress.Any : IPAddress.Loopback, this.port);

            // Start listening.
            this.listener.Start();
        }
        catch
        {
            // Nothing will run the loop, so release anyone waiting in Stop.
            this.stoppedEvent.Set();
            throw;
        }
        finally
        {
            // Runs even if creating or starting the listener throws, so a caller waiting on it is
            // always released.
            if (onStarted != null)
                onStarted();
        }

        while (this.running)
        {
            TcpClient client;

            try
            {
                // Wait for tcp request ...
                Log.Info($"Waiting to accept HTTP client on {this.port}...");
                client = listener.AcceptTcpClient();
                exceptionCount = 0;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                // Stop clears running and then stops the listener, which makes the blocked accept
                // throw; that case exits quietly.
                if (this.running)
                {
                    Log.Error("Socket exception: " + ex);
                    exceptionCount++;
                    Log.Info($"Exception count is now {exceptionCount}");

                    // The listener is rebuilt after the first and second failures in a row; the
                    // third ends the loop.
                    if (exceptionCount < 3)
                    {
                        Log.Info("Recreating the socket");

                        // Release the old socket before binding the port again.
                        this.listener.Stop();

                        // Instantiate TCP Listener. 
                        this.listener = new TcpListener(allowRemote ? IPAddress.Any : IPAddress.Loopback, this.port);

                        Log.Info("Restarting the socket");

                        // Start listening.
                        this.listener.Start();

                        Log.Info("Trying again...");

                        // Continue out of this try-catch block
                        continue;
                    }
                    else
                    {
                        Log.Error("Too many exceptions - aborting attempt now.");
                    }
                }
                else
                {
                    Log.Info("Socket exception, but not active so probably being shut down.");
                }
                break;
            }

            Log.Info($"Accepted TCP Client: {client.Client.RemoteEndPoint} to {client.Client.LocalEndPoint}");

            // Each client gets its own thread so a slow handler does not hold up accepting;
            // exceptions are caught because an unhandled one on a thread ends the process.
            Thread clientThread = new Thread(() =>
            {
                try
                {
                    this.handler.l(client);
                }
                catch (Exception ex)
                {
                    Log.Warning("Exception while handling Http client: " + ex.Message);
                }
            });
            clientThread.Start();
            Thread.Sleep(1);
        }

        Log.Info("Stopped listening");

        // Signal stopped
        this.stoppedEvent.Set();
    }

    /// <summary>
    /// Stop the server running
    /// </summary>
    public void Stop()
    {
        Log.Info("Stopping server...");
        this.running = false;
        this.listener.Stop();

        // Wait until it has really stopped
        this.stoppedEvent.WaitOne();
        Log.Info("Server confirmed stopped");
    }
}
