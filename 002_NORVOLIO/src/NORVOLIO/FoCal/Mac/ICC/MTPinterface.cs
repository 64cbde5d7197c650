/*
 * Implements the MTP.IMTP contract on macOS by mapping integer handles to device paths and passing
 * commands to CameraDevice objects found through a Browser. Init must run first, since it creates
 * and starts the Browser that device lookup and the command methods use, and Terminate stops it.
 * OpenDevice checks photo library authorization, opens a session and hands out a handle; later
 * calls resolve that handle through TryGetCamera, and CloseDevice removes it. Methods return 0 on
 * success and nonzero codes on failure, while the camera's own response code comes back through an
 * out parameter.
 */
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Mac.ICC
{
    public class MTPInterface : MTP.IMTP
    {
        public string Version { get { return "NORVOLIO-ICC 1.3.0-23025"; } }

        public bool IsLocal { get { return true; } }

        public bool IsConnected { get { return true; } }

        public int AcquireMaxTimeout { get { return 20000; } }

        public int SuggestedTransferBlockSize { get { return 1024 * 1024; } }

        private Browser browser_;

        /// <summary>
        /// Handle allocation and every read or change of the map are done under handleLock_.
        /// </summary>
        private Dictionary<int, string> handleMap_ = new Dictionary<int, string>();
        private object handleLock_ = new object();

        /// <summary>
        /// Last handle issued; it starts at 0, so the first handle is 1, and because it only
        /// increases, a handle is never reused.
        /// </summary>
        private int internalHandle_;
        private int GetNextHandle()
        {
            // The lock is re-entrant for the same thread, so OpenDevice can call this while it
            // already holds handleLock_.
            lock (handleLock_)
            {
                internalHandle_++;
                return internalHandle_;
            }
        }

        public void Init()
        {
            logger.Info("Initialising NORVOLIO-ICC MTP Interface");
            browser_ = new Browser();
            browser_.Start();
        }

        public void Terminate()
        {
            if (browser_ != null)
            {
                browser_.Stop();
            }
        }

        public int GetDevices(out string[] devicePaths)
        {
            logger.Trace("GetDevices");
            devicePaths = null;
            // Before Init no Browser exists, so this returns 1 with null paths.
            if (browser_ == null)
            {
                logger.Error("Browser does not exist");
                return 1;
            }
            devicePaths = browser_.GetDevicePaths();
            return 0;
        }

        public int GetUSBDeviceInfo(string devicePath,
                                    out string manufacturer,
                                    out string product,
                                    out string lowlLevelUniqueID)
        {
            logger.Trace("GetUSBDeviceInfo");
            manufacturer = null;
            product = null;
            lowlLevelUniqueID = null;
            logger.Info("Get Info for device at " + devicePath);
            Browser.DeviceInfo info = browser_.GetDeviceInfo(devicePath);
            // A null result means the Browser knows nothing of this path; all out values stay null
            // and 1 is returned.
            if (info == null)
            {
                logger.Error("No info available for device");
                return 1;
            }
            logger.Debug("Device Info: " + info);            
            manufacturer = info.Manufacturer;
            product = info.Product;
            lowlLevelUniqueID = info.LowLevelUniqueID;
            return 0;
        }

        public int OpenDevice(string devicePath, out int handle)
        {
            logger.Trace("OpenDevice");
            // Authorization is checked before the device is touched: Restricted gives handle -5
            // and Denied gives -4, while any other status falls through to opening the device.
            Photos.PHAccessLevel level = Photos.PHAccessLevel.ReadWrite;
            var status = Photos.PHPhotoLibrary.GetAuthorizationStatus(level); //access level is ignored on older versions
            switch (status)
            {
                case Photos.PHAuthorizationStatus.Restricted:
                    handle = -5;
                    return 1;
                case Photos.PHAuthorizationStatus.Denied:
                    handle = -4;
                    return 1;
            }
            // A path the Browser does not know gives handle -1.
            CameraDevice device = browser_.GetCameraDevice(devicePath);
            if (device == null)
            {
                handle = -1;
                return 1;
            }
            // On success the path is mapped to a handle; otherwise a session timeout gives handle
            // -7 and any other result gives -3.
            var sessionRet = device.OpenSession(10000); //Magic number
            if (sessionRet == CameraDevice.OpenSessionResult.OK)
            {
                // The scan and the add happen under one lock, so two opens of the same path cannot
                // both add entries; a path already in the map gets its existing handle back, so
                // each path has at most one handle.
                lock (handleLock_)
                {
                    foreach (var kvp in handleMap_)
                    {
                        if (kvp.Value == devicePath)
                        {
                            handle = kvp.Key;
                            logger.Warning($"Path already in handle map, returning handle {handle}");
                            return 0;
                        }
                    }
                    handle = GetNextHandle();
                    handleMap_.Add(handle, devicePath);
                }
                logger.Info($"Device path {devicePath} now has new handle {handle}");
                return 0;
            }
            logger.Error($"Error opening session: code is {(int)sessionRet}");
            if (sessionRet == CameraDevice.OpenSessionResult.SessionOpenTimeout) handle = -7;
            else handle = -3;
            return 1;
        }

        /// <summary>
        /// The map lookup is locked but the Browser query is not; if the Browser no longer has a
        /// device for the path, the stale handle is removed, so later calls with it fail at the
        /// lookup.
        /// </summary>
        bool TryGetCamera(int handle, out CameraDevice camera)
        {
            camera = null;
            string path;
            bool found;
            lock (handleLock_) found = handleMap_.TryGetValue(handle, out path);
            if (!found)
            {
                logger.Error($"Handle {handle} does not represent and device path");
                return false;
            }
            camera = browser_.GetCameraDevice(path);
            if (camera == null)
            {
                logger.Error($"Path {path} for handle {handle} does not relate to a device.  Removing handle {handle} from map.");
                lock (handleLock_) handleMap_.Remove(handle);
                return false;
            }
            return true;
        }

        public int CloseDevice(int handle)
        {
            logger.Info("CloseDevice");
            CameraDevice camera;
            if (!TryGetCamera(handle, out camera))
            {
                logger.Error($"No open camera for handle {handle}.");
                return 1;
            }
            // The handle is removed only when CloseSession succeeds; on failure it stays mapped,
            // so the caller can retry with the same handle.
            if (camera.CloseSession(5000))
            {
                logger.Info($"Session closed for handle {handle}");
                lock (handleLock_) handleMap_.Remove(handle);
                return 0;
            }
            logger.Error("Failed to close session");
            return 1;
        }

        /// <summary>
        /// Returns 1 for an unknown handle, 2 when the command needs a session that is not open, 3
        /// on timeout and 0 otherwise, with the camera's reply in responseCode.
        /// </summary>
        public uint ExecuteCommandNoData(int handle,
                                         ushort opCode,
                                         uint[] commandParams,
                                         out uint[] responseParams,
                                         out uint responseCode)
        {
            logger.Trace("ExecuteCommandNoData");
            responseParams = null;
            responseCode = 0;
            CameraDevice camera;
            if (!TryGetCamera(handle, out camera))
            {
                logger.Error($"No open camera for handle {handle}.");
                return 1;
            }
            int tmo = 10000; // Magic number - milliseconds to wait for response from macOS.
            // Open and close session are special-cased because OpenDevice and CloseDevice manage
            // the session; while one is open, both are answered here with 0x2001 without
            // contacting the camera.
            switch (opCode)
            {
                case 0x1002: //Open Session
                    if (camera.HasOpenSession)
                    {
                        logger.Info("Not executing OpenSession, macOS has already handled this for us");
                        responseCode = 0x2001;
                        return 0;
                    }
                    else
                    {
                        logger.Error("OpenSession: macOS hasn't opened the session, but is should have!");
                        tmo = 1000; // millisecond timeout 1 - fake command executes immediately, no point in waiting.
                    }
                    break;
                case 0x1003: //Close Session
                    if (camera.HasOpenSession)
                    {
                        //At present, we can't directly close a session.  The session will close when the device is closed.
                        logger.Info("Not executing CloseSession - session will close when device closes.");
                        responseCode = 0x2001;
                        return 0;
                    }
                    else
                    {
                        logger.Warning("Ignoring close session as there is no session open.");
                        tmo = 1000; // millisecond timeout, fake commands so no point in waiting.
                    }
                    break;

                case 0x1001: //Get Device Info - called by check sequence, but should never actually be executed during focal routines
                    logger.Info("GetDeviceInfo");
                    tmo = 1000; // millisecond timeout 1 - fake command executes immediately, no point in waiting.
                    break;

                default:
                    // Any opcode other than the three above needs an open session.
                    if (!camera.HasOpenSession)
                    {
                        logger.Error($"Cannot execute command {opCode:X4} as session is not open");
                        return 2;
                    }
                    break;
            }
            // With no data phase, data stays null; it is passed by ref only because Execute takes
            // it that way.
            byte[] data = null;
            try
            {
                responseCode = camera.Execute(opCode, commandParams, out responseParams, ref data, CameraDevice.TransferTypes.NoData, tmo);
            }
            catch (System.TimeoutException)
            {
                logger.Error("Timeout thrown");
                responseCode = 0x0000; //OpenSession timeout needs to return a driver code, 0000 is a bit meaningless.
                data = null;
                return 3;
            }
            return 0;
        }

    /// <summary>
    /// Uses the same return codes as ExecuteCommandNoData; inData is filled by Execute and stays
    /// null on every failure path.
    /// </summary>
    public uint ExecuteCommandReadData(int handle,
                                       ushort opCode,
                                       uint[] commandParams,
                                       out uint[] responseParams,
                                       out uint responseCode,
                                       out byte[] inData)
        {
            logger.Trace("ExecuteCommandReadData");
            responseParams = null;
            responseCode = 0;
            inData = null;
            CameraDevice camera;
            if (!TryGetCamera(handle, out camera))
            {
                logger.Error($"No open camera for handle {handle}.");
                return 1;
            }
            int tmo = 10000; // Magic number - milliseconds to wait for data and response from macOS.
            // Only 0x1001 runs without a session, with the shorter timeout; open and close session
            // codes get no special handling here, unlike in ExecuteCommandNoData.
            if (opCode == 0x1001)
            {
                //GetDeviceInfo - does not need session open
                logger.Info("GetDeviceInfo");
                tmo = 1000; // millisecond timeout 1 - fake command executes immediately, no point in waiting.
            }
            else if (!camera.HasOpenSession)
            {
                logger.Error($"Cannot execute command {opCode:X4} as session is not open");
                return 2;
            }
            try
            {
                responseCode = camera.Execute(opCode, commandParams, out responseParams, ref inData, CameraDevice.TransferTypes.Read, tmo);
            }
            catch (System.TimeoutException)
            {
                logger.Error("Timeout thrown");
                responseCode = 0x0000; //OpenSession timeout needs to return a driver code, 0000 is a bit meaningless.
                inData = null;
                return 3;
            }
            return 0;
        }

        /// <summary>
        /// Unlike the other two command methods, this one neither checks for an open session nor
        /// catches timeouts, so exceptions from Execute reach the caller; replacing outData through
        /// ref changes only this method's copy, never the caller's array reference.
        /// </summary>
        public uint ExecuteCommandWriteData(int handle,
                                            ushort opCode,
                                            uint[] commandParams,
                                            out uint[] responseParams,
                                            out uint responseCode,
                                            byte[] outData)
        {
            logger.Trace("ExecuteCommandWriteData");
            responseParams = null;
            responseCode = 0;
            CameraDevice camera;
            if (!TryGetCamera(handle, out camera))
            {
                logger.Error($"No open camera for andle {handle}.");
                return 1;
            }
            responseCode = camera.Execute(opCode, commandParams, out responseParams, ref outData, CameraDevice.TransferTypes.Write, 10000); // Magic number - milliseconds to wait for data and response from macOS.
            return 0;
        }

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

    }
}
