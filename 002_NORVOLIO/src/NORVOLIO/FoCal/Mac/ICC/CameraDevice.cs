/*
 * Wraps an ImageCaptureCore camera so session opening, session closing and PTP commands can be
 * called as blocking methods. The constructor makes this object the device's delegate, so
 * framework callbacks land here. Each request follows the same handshake: reset a
 * ManualResetEvent, clear the result field, issue the request, then wait with a timeout. The
 * matching callback stores its result in the field and sets the event. Transaction IDs restart
 * after a session opens and are re-synchronised from the first PTP response. Execute must run off
 * the main thread.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using ImageCaptureCore;
using Foundation;
using ObjCRuntime;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Mac.ICC
{
    public class CameraDevice : ICCameraDeviceDelegate
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private const string DID_SEND_PTP_COMMAND_SELECTOR_NAME = "didSendPTPCommand:inData:response:error:contextInfo:";

        /// <summary>
        /// Passed to RequestSendPtpCommand as the completion selector; it must equal the Export
        /// name on didSendPTPCommand or results never arrive.
        /// </summary>
        private static readonly Selector DID_SEND_PTP_COMMAND_SELECTOR = new Selector("didSendPTPCommand:inData:response:error:contextInfo:");

        /// <summary>
        /// Each event is reset by the requesting method and set by its callback; DidRemoveDevice
        /// also sets the session and PTP events so blocked waiters wake up.
        /// </summary>
        ManualResetEvent evOpenSession_ = new ManualResetEvent(false);
        ManualResetEvent evCatalogComplete_ = new ManualResetEvent(false);
        ManualResetEvent evCloseSession_ = new ManualResetEvent(false);
        ManualResetEvent evPTPSend_ = new ManualResetEvent(false);

        /// <summary>
        /// Hold the device and error from the last session callback; null means no callback has
        /// arrived since the request was issued.
        /// </summary>
        DeviceErrorResult latestOpenSession_ = null;
        DeviceErrorResult latestCloseSession_ = null;

        /// <summary>
        /// Next transaction ID written into a command container; Execute increments it on every
        /// call.
        /// </summary>
        uint transactionID_ = 0;
        /// <summary>
        /// When true, the next Execute response replaces transactionID_ with the camera's own
        /// transaction ID plus one.
        /// </summary>
        bool syncTransactionID_ = false;

        /// <summary>
        /// Default Execute timeout in milliseconds.
        /// </summary>
        public const int TIMEOUT = 10000;

        PTPSendResult latestResult_ = null;
        /// <summary>
        /// Incremented atomically for every send and passed as contextInfo, so the callback can
        /// recognise which send it belongs to.
        /// </summary>
        private int sendSeq_ = 0;

        public CameraDevice(ICDevice device)
        {
            this.Device = device;

            // Session, catalog and removal callbacks only reach this instance after this
            // assignment, so OpenSession depends on it.
            this.Device.Delegate = this;
        }

        public ICDevice Device { get; }


        public bool HasOpenSession
        {
            get
            {
                // A null device reports no session rather than throwing.
                return this.Device?.HasOpenSession ?? false;
            }
        }

        /// <summary>
        /// Succeeds when the device reports an open session, by polling or by callback. The loop
        /// checks HasOpenSession, then the deadline, then waits up to one second on the event, so
        /// it can run about one second past the timeout. Returns an error code when the callback
        /// reports a null device or an error.
        /// </summary>
        public OpenSessionResult OpenSession(int timeout)
        {
            if (this.Device.HasOpenSession)
            {
                logger.Warning("Device already has open session");
                return OpenSessionResult.Success;
            }

            logger.Info($"Requesting session open");
            // Resetting before RequestOpenSession ensures a stale signal isn't read as this
            // request's result and a fast callback isn't lost.
            this.evOpenSession_.Reset();

            // Reset for the new session, but this method does not wait on it.
            this.evCatalogComplete_.Reset();

            latestOpenSession_ = null;
            
            this.Device.RequestOpenSession();

            DateTime endTime = DateTime.Now + TimeSpan.FromMilliseconds(timeout);

            logger.Info($"Waiting for session open until {endTime}");

            bool openFlag = false;

            do
            {
                openFlag = this.Device.HasOpenSession;  // fallback mechanism due to slow/missing callback

                logger.Info($"HasOpenSession: {openFlag}");

                if (openFlag)
                {
                    logger.Success("Session is confirmed open");
                    break;
                }

                if (DateTime.Now > endTime)
                {
                    logger.Error("Reached end time");
                    break;
                }

                // Also returns true when DidRemoveDevice sets the event; in that case
                // latestOpenSession_ is usually null and the HasOpenSession check below decides
                // the result.
                openFlag = evOpenSession_.WaitOne(1000);                     // periodic check, break out when flagged

                if (openFlag)
                    logger.Success("Open session flag has been set");
                
            } while (!openFlag);

            if (!openFlag)
            {
                logger.Error($"Timeout waiting for session to open");
                return OpenSessionResult.SessionOpenTimeout;
            }

            // Without DidOpenSession the transaction state was never initialised, so it is set
            // here exactly as the callback would set it.
            if (this.latestOpenSession_ == null)             // glitch where reports open but no callback for sesion opened
                if (this.Device.HasOpenSession)
                {
                    logger.Warning("Session is open but no callback received - continuing");
                    transactionID_ = 1;
                    syncTransactionID_ = true;
                    return OpenSessionResult.Success;
                }
                else
                {
                    logger.Error($"Failed to get session info");
                    return OpenSessionResult.FailedToGetInfo;
                }

            if (this.latestOpenSession_.Device == null)
            {
                logger.Error($"Got session info but device is null");
                return OpenSessionResult.NullDevice;
            }

            if (this.latestOpenSession_.Error != null)
            {
                logger.Info($"  Session open error for " + latestOpenSession_.Device.Name + ": " + this.latestOpenSession_.Error.ToString());
                return OpenSessionResult.ErrorReported;
            }

            logger.Info($"Session Opened OK for: {this.latestOpenSession_.Device.Name}");

            logger.Info($"Not waiting for catalog to load");

            return OpenSessionResult.Success;
        }

        public enum OpenSessionResult
        {
            Success,
            SessionOpenTimeout,
            CatalogLoadTimeout,
            FailedToGetInfo,
            NullDevice,
            ErrorReported
        }

        public override void DidReceiveCustomNotification(ICDevice device, NSDictionary<NSString, NSObject> notification, NSData data)
        {
            logger.Info($"DidReceiveCustomNotification");
        }

        public override void DidReceiveStatusInformation(ICDevice device, NSDictionary<NSString, NSObject> status)
        {
            logger.Info($"DidReceiveStatusInformation");
        }

        public override void DidOpenSession(ICDevice device, NSError error)
        {
            logger.Info($"didOpenSessionWithError");

            // A new session restarts numbering at 1 and asks the first Execute to adopt the
            // camera's transaction ID.
            transactionID_ = 1;
            syncTransactionID_ = true;

            latestOpenSession_ = new DeviceErrorResult() { Device = device, Error = error };
            evOpenSession_.Set();
        }

        /// <summary>
        /// Returns true if there is no session to close. Returns false on timeout, on a missing
        /// result (for example after DidRemoveDevice woke the wait), on a null device, or on a
        /// reported error.
        /// </summary>
        public bool CloseSession(int timeout)
        {
            logger.Info("CloseSession");

            if (!this.Device.HasOpenSession)
            {
                logger.Warning("CloseSession ignored as device has no open session");
                return true;
            }

            latestCloseSession_ = null;
            evCloseSession_.Reset();

            this.Device.RequestCloseSession();

            if (!evCloseSession_.WaitOne(timeout))
            {
                logger.Error($"Timeout waiting for session to close");
                return false;
            }

            if (this.latestCloseSession_ == null)
            {
                logger.Error($"Failed to get close session result");
                return false;
            }

            if (this.latestCloseSession_.Device == null)
            {
                logger.Error($"Got close session result but device is null");
                return false;
            }

            if (this.latestCloseSession_.Error != null)
            {
                logger.Info($"  Session close error for " + latestCloseSession_.Device.Name + ": " + this.latestCloseSession_.Error.ToString());
                return false;
            }

            logger.Info($"Session closed OK for: {this.latestCloseSession_.Device.Name}");
            return true;
        }

        public override void DidCloseSession(ICDevice device, NSError error)
        {
            logger.Info($"DidCloseSession");

            latestCloseSession_ = new DeviceErrorResult() { Device = device, Error = error };
            evCloseSession_.Set();
        }

        public override void DidAddItem(ICCameraDevice camera, ICCameraItem item)
        {
            logger.Info($"DidAddItem");
        }

        public override void DidBecomeReady(ICDevice device)
        {
            logger.Info($"DidBecomeReady");
        }

        public override void DidBecomeReadyWithCompleteContentCatalog(ICDevice device)
        {
            logger.Info($"DidBecomeReadyWithCompleteContentCatalog");
            // Nothing in this class waits on this event; OpenSession only resets it.
            evCatalogComplete_.Set();
        }

        public override void DidChangeCapability(ICCameraDevice camera)
        {
            logger.Trace($"DidChangeCapability");

            if (camera == null)
            {
                logger.Warning($"Capability change reported, but device is null");
                return;
            }

            if (camera.Capabilities == null)
            {
                logger.Warning($"Capability change reported, but no capabilities supplied");
                return;
            }

            // Builds one log line of capability descriptions, each followed by two spaces.
            System.Text.StringBuilder cr = new System.Text.StringBuilder();

            foreach (NSString capability in camera.Capabilities)
            {
                cr.Append(capability.Description + "  ");
            }

            logger.Info($"Capabilities: {cr.ToString()}");
        }

        public override void DidCompleteDeleteFiles(ICCameraDevice scanner, NSError error)
        {
            logger.Info($"DidCompleteDeleteFiles");
        }

        public override void DidReceiveMetadata(ICCameraDevice camera, ICCameraItem forItem)
        {
            logger.Info($"DidReceiveMetadata");
        }

        public override void DidReceivePtpEvent(ICCameraDevice camera, NSData eventData)
        {
            logger.Info($"DidReceivePtpEvent");
        }

        public override void DidReceiveThumbnail(ICCameraDevice camera, ICCameraItem forItem)
        {
            logger.Info($"DidReceiveThumbnail");
        }

        public override void DidRemoveDevice(ICDevice device)
        {
            logger.Info($"DidRemoveDevice");
            // Waiters then see a null result: OpenSession falls back to HasOpenSession,
            // CloseSession returns false and Execute throws.
            evOpenSession_.Set();    // prevent loops after forceful disconnect
            evCloseSession_.Set();
            evPTPSend_.Set();
        }

        public override void DidRemoveItem(ICCameraDevice camera, ICCameraItem item)
        {
            logger.Info($"DidRemoveItem");
        }

        public override void DidRenameItems(ICCameraDevice camera, ICCameraItem[] items)
        {
            logger.Info($"DidRenameItems");
        }


        /// <summary>
        /// Device and error pair captured by the open and close session callbacks.
        /// </summary>
        private class DeviceErrorResult
        {
            public ICDevice Device;
            public NSError Error;
        }

        public enum TransferTypes
        {
            NoData,
            Read,
            Write
        }

        /// <summary>
        /// Builds a command container with the current transaction ID and sends it with a data
        /// phase chosen by transferType. It blocks until the callback for this send arrives, then
        /// returns the response code and response parameters. For Read, data is replaced by the
        /// received bytes. A reported PTP error is only logged, and the response is still returned.
        /// </summary>
        public uint Execute(ushort opCode, uint[] commandParams, out uint[] responseParams, ref byte[] data, TransferTypes transferType, int timeout = TIMEOUT)
        {

            if (NSThread.IsMain)
            {        
                // defensive stop on main thread
                // This could cause deadlocks as the caller might be blocked on the main thread and unable to process events
                logger.Critical("Cannot interact with the camera on the main thread!");
                throw new Exception("Camera Comms Thread Error");
            }

            GenericContainerStructure gcs = GenericContainerStructure.CreateCommand(opCode, commandParams, transactionID_);
            // Incremented before any check below, so a throw still consumes the ID.
            transactionID_++;

            ICCameraDevice cam = this.Device as ICCameraDevice;
            if (cam == null)
            {
                logger.Error("cam is null!");
                throw new InvalidOperationException("Cannot get Camera Device");
            }

            NSData ns1 = NSData.FromArray(gcs.ToArray());
            NSData ns2;
            switch (transferType)
            {
                case TransferTypes.NoData:
                    // NoData and Read both send an empty data object; only Write sends the
                    // caller's bytes.
                    ns2 = new NSData();
                    break;
                case TransferTypes.Write:                    
                    if (data == null)
                    {
                        logger.Error("Data cannot be null for Write operation");
                        throw new Exception("Invalid data for write operation");
                    }
                    ns2 = NSData.FromArray(data);
                    break;
                case TransferTypes.Read:
                    ns2 = new NSData();
                    break;
                default:
                    throw new ArgumentException("Unknown transfer type");
            }

            logger.Trace("Sending GCS: " + gcs.ToString());

            // Cleared before sending so the wait and checks below see only this send's result.
            latestResult_ = null;
            evPTPSend_.Reset();

            // Give each send a unique seq# so a LateCallback can be detected and ignored
            int seq = Interlocked.Increment(ref sendSeq_);

            // Example: if send 4 timed out and send 5 is now pending, a late callback carrying 4
            // fails the sequence check and is dropped, so it cannot satisfy send 5.
            cam.RequestSendPtpCommand(ns1, ns2, this, DID_SEND_PTP_COMMAND_SELECTOR, (IntPtr)seq);

            if (!evPTPSend_.WaitOne(timeout))
            {
                logger.Error("Timeout waiting for PTP send result.");
                throw new TimeoutException();
            }

            // Reached when DidRemoveDevice set the event without a result.
            if (this.latestResult_ == null)
            {
                logger.Error("No latest result for send");
                throw new Exception("No response information from camera");
            }

            var response = this.latestResult_.Response;
            // Null when the callback could not decode a response container or received none.
            if (response == null)
            {
                logger.Error("No latest response for send");
                throw new Exception("No response detail from camera");
            }

            if (latestResult_.Error != null)
            {
                logger.Error("PTP error: " + latestResult_.Error.ToString());
            }

            // Example: if the first response after opening carries transaction ID 7, the next
            // command uses 8.
            if (syncTransactionID_)
            {
                transactionID_ = latestResult_.Response.TransactionID + 1;
                logger.Info($"Synchronising DL TID - set to: {transactionID_}");
                syncTransactionID_ = false;
            }

            if (transferType == TransferTypes.Read)
            {
                // May be null if the callback received no data.
                data = latestResult_.InData;
            }

            
            responseParams = response.Parameters;
            return response.Code;

        }

        /// <summary>
        /// Decoded form of one PTP callback; Execute reads Response, InData and Error.
        /// </summary>
        private class PTPSendResult
        {
            public GenericContainerStructure Command;
            public GenericContainerStructure Response;

            public byte[] InData;
            public NSError Error;

            public nint Context;
        }

        /// <summary>
        /// Selector name must match DID_SEND_PTP_COMMAND_SELECTOR for the framework to call this
        /// method.
        /// </summary>
        [Export("didSendPTPCommand:inData:response:error:contextInfo:")]
        private void didSendPTPCommand(NSData command, NSData inData, NSData response, NSError error, IntPtr contextInfo)
        {
            logger.Trace("In selector");           
            // Only a callback whose contextInfo equals the newest sequence number is accepted;
            // anything older is from an abandoned send.
            if (contextInfo != Volatile.Read(ref sendSeq_))
            {
                logger.Warning($"Ignoring late PTP result (seq {contextInfo}, expecting {Volatile.Read(ref sendSeq_)})");
                return;
            }

            PTPSendResult result = new PTPSendResult();

            if (error != null)
            {
                logger.Error("PTP Error: " + error.ToString());
            }

            // A decode failure leaves later fields unset, so Execute may find Response null and
            // throw.
            try
            {
                if (command != null)
                    result.Command = GenericContainerStructure.Decode(command.ToArray());
                if (response != null)
                    result.Response = GenericContainerStructure.Decode(response.ToArray());
                result.InData = inData?.ToArray();
                result.Error = error;
                result.Context = contextInfo;
            }
            catch (Exception ex)
            {
                logger.Exception(ex, "Failed to decode PTP command result");
                // still signal so caller doesn't block forever
            }
            finally
            {
                // Runs even when decoding throws, so Execute is always released rather than
                // blocking until its timeout.
                latestResult_ = result;
                evPTPSend_.Set();
            }
        }

        
    }

}
