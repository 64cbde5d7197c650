using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Common;
using NORVOLIO.GUI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Text.Json.Serialization;
using System.Diagnostics;
using NORVOLIO.FoCal.Core.Resources;
using ZXing;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core.UI3
{
    public class JavascriptServer : IMessageRouter
    {
        private readonly Action<string> ExecuteJavascript;
        private readonly string _clientTypeID;

        public string ClientTypeID => _clientTypeID;

        /// <summary>
        /// Messages from the UI are queued and handled one at a time on the QueueProcessor thread,
        /// in arrival order.
        /// </summary>
        private BlockingCollection<string> requestQueue = new BlockingCollection<string>(new ConcurrentQueue<string>());
        private readonly ConcurrentQueue<string> PendingMessages = new();
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// ThreadStatic: set only on the queue-processor thread, so WaitPumpingUIRequests pumps
        /// only when it is called on that thread.
        /// </summary>
        [ThreadStatic]
        static JavascriptServer? _UIServiceThread;
        [ThreadStatic]
        static WaitHandle? _lastWaitedHandle;

        bool _pageLoaded;
        Action<string>? _receiveHandler;

        public JavascriptServer(string clientTypeID, Action<string> executeJavascriptFn)
        {
            _clientTypeID = clientTypeID;
            ExecuteJavascript = executeJavascriptFn;
            Logger.Info("Kicking off Queue Processor Task");
            Task.Run(new Action(QueueProcessor));
        }

        public void HandleMsgFromUI(string json)
        {
            // Messages that arrive before SetReceiveHandler is called are dropped, not queued.
            if (_receiveHandler != null)
            {
                requestQueue.Add(json);
            }
            else
            {
                Logger.Error("Received message from UI, but no receive handler!");
            }
        }
        public void Pause() => _pageLoaded = false;
        public void Resume()
        {
            // Queued outgoing messages are flushed only after the page is marked loaded.
            _pageLoaded = true;
            SendQueuedMessages();
        }

        void QueueProcessor()
        {
            Logger.Info("Starting QueueProcessor to handle msgs from UI");
            _UIServiceThread = this;
            // Take blocks until a message arrives; the loop only checks IsAddingCompleted between
            // messages.
            while (!requestQueue.IsAddingCompleted)
            {
                var msg = requestQueue.Take();
                Dispatch(msg);
            }
        }

        private void Dispatch(string json)
        {
            try
            {
                // Exceptions are caught so one bad message does not stop the processor thread.
                _receiveHandler!(json);
            }
            catch (Exception ex)
            {
                Logger.Exception(ex, "Unhandled exception processing msg from UI");
            }
        }

        /// <summary>
        /// Wait on a handle, but while waiting, the server will also process any requests from the UI - this
        /// allows background tasks to run on a critical thread, and still respond to UI.
        /// Not a normal background task - allows access to things like cameras, databases, etc that can only be accessed on a main thread.
        /// It's only possible to wait on 1 handle at a time
        /// </summary>
        /// <param name="handle">The handle to wait on</param>
        /// <param name="timeoutMs">Defaults to -1 which is an infinite hang, else the time to wait before returning false</param>
        /// <returns>true on handle set, or false on timeout</returns>
        public static bool WaitPumpingUIRequests(WaitHandle handle, int timeoutMs = -1)
        {
            if (_UIServiceThread == null)
            {
                // Not being service, wait on the handle
                return handle.WaitOne(timeoutMs);
            }
            else
            {
                // The warning is logged once for each new handle, not on every wait.
                if (!ReferenceEquals(_lastWaitedHandle, handle))
                {
                    _lastWaitedHandle = handle;
                    Logger.Warning("Blocking wait on the UI request thread - serving UI requests while waiting");
                }

                var sw = Stopwatch.StartNew();
                // Polls the handle and pumps one queued request at a time; TryTake waits up to 50
                // ms, so the timeout can be passed by up to about 50 ms plus the time taken by a
                // dispatched request.
                while (!handle.WaitOne(0))
                {
                    if (timeoutMs != -1 && sw.ElapsedMilliseconds >= timeoutMs)
                    {
                        return false;
                    }

                    // A request dispatched here may itself call WaitPumpingUIRequests, which nests
                    // pumping on the same thread.
                    if (_UIServiceThread!.requestQueue.TryTake(out string? json, 50))
                    {
                        _UIServiceThread!.Dispatch(json);
                    }
                }

                return true;
            }
        }

        public void Start(bool allowExternal)
        {
            Logger.Info("Start");
        }
        public void Stop()
        {
            Logger.Info("Stop");
        }

        /// <summary>
        /// Base64 output only uses letters, digits, '+', '/' and '=', so it can go inside a
        /// single-quoted JavaScript string without escaping.
        /// </summary>
        private string Encode(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s));

        private void SendQueuedMessages()
        {
            // Sends any UI messages that were attempted to be sent when page wasn't loaded
            // This shouldn't happen (the page is considered loaded as soon as the browser launches)
            // so shouldn't even happen after plugin startup
            if (!_pageLoaded)
            {
                Logger.Error("Can't empty queue as page hasn't loaded!");
                return;
            }
            if (PendingMessages.Any() == false)
            {
                return;
            }

            Logger.Info($"Sending {PendingMessages.Count} queued UI msgs...");
            while (_pageLoaded && !PendingMessages.IsEmpty)
            {
                if (PendingMessages.TryDequeue(out string? json))
                {
                    Logger.Info("Sending queued msg: " + json);
                    // Send would queue the message again if the page were unloaded, but
                    // _pageLoaded was checked above.
                    Send(json);
                }
                else
                {
                    Logger.Error("Failed to dequeue UI msg!");
                }
            }
            Logger.Success("All queued messages sent");
        }

        public void Send(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                Logger.Warning("Ignoring empty message");
                return;
            }
            // Messages sent while paused are queued in order and flushed by Resume.
            if (_pageLoaded == false)
            {
                Logger.Warning("Queueing UI msg as page hasn't loaded yet...");
                PendingMessages.Enqueue(json);
                return;
            }

            string sEncoded = Encode(json);
            ExecuteJavascript("onCoreRx('" + sEncoded + "');");                  
        }

        public void SetReceiveHandler(Action<string> receiveHandler)
        {
            _receiveHandler = receiveHandler;
        }
    }
}
