using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using NORVOLIO.GCI.Common;
using NORVOLIO.GUI;

namespace NORVOLIO.FoCal.Core
{
    public static class UsbSupport
    {
        static Debugging.Logger logger = Debugging.LogManager.GetCurrentClassLogger();
        private static ICameraInterface cameraInterface = null;
        public static string InitError { get; private set; }

        public static InitStates InitNone()
        {
            return InitStates.UsbOk;
        }

        /// <summary>
        /// Each load failure type maps to its own state, and the message is kept in InitError for
        /// display. A matching driver version string skips the session init.
        /// </summary>
        public static InitStates InitUsb(IMsgBox vm)
        {
            try
            {
                if (RudiApi.ArmUsb?.Version?.Contains("NORVOLIO-NCI 3.1.1.9040") == true)
                {
                    return InitStates.ForcePasstrough;
                }
                RudiSession.Init();
                return InitStates.UsbOk;
            }
            catch (DllNotFoundException ex)
            {
                logger.Error("USB init failed: " + ex.Message);
                InitError = ex.Message;
                return InitStates.UsbNotOk;
            }
            catch (EntryPointNotFoundException ex)
            {
                logger.Error("USB init failed: " + ex.Message);
                InitError = ex.Message;
                return InitStates.DriverMismatch;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                logger.Error("USB init failed: " + ex.Message);
                InitError = ex.Message;
                return InitStates.FileNotFound;
            }
            catch (Exception ex)
            {
                logger.Error("USB init failed: " + ex.Message);
                InitError = ex.Message;
                return InitStates.Failed;
            }
        }

        /// <summary>
        /// Accepts only a literal IP, not a host name. An already open network session is shut down
        /// first so Init can rebind. A shutdown failure is logged and init still proceeds.
        /// </summary>
        public static InitStates InitNetwork(IMsgBox vm)
        {
            int port = trt.rl.lrrr;
            string hostname = trt.rl.lrrt;
            IPAddress target;
            if (!IPAddress.TryParse(hostname,out target))
            {
                logger.Error("RUDI IP address is invalid: " +hostname);
                return InitStates.Failed;
            }
            IPEndPoint ep = new(target, port);

            if (RudiSession.IsNetworkInitialised)
            {
                logger.Info("RNP is already initialised - terminating now");
                try
                {
                    RudiSession.Shutdown();
                }
                catch (Exception ex)
                {
                    logger.Error("Failed to shutdown RNP: " + ex.Message);
                }
            }
            logger.Info($"Attempting to init RUDI at {ep}");
            try
            {
                RudiSession.Init(ep);
            }
            catch (Exception ex)
            {
                InitError = ex.Message;
                return InitStates.Failed;
            }
            return InitStates.UsbOk;
        }


        /// <summary>
        /// Initialize SerialGw API
        /// </summary>
        public static InitStates InitSerialHid()
        {
            // Handlers are added on every call, so calling this more than once fires duplicate
            // notifications.
            RudiSerial.BoardConnected += OnBoardConnected;
            RudiSerial.BoardDisconnected += OnBoardDisconnected;
            RudiSerial.Init();
            return InitStates.UsbOk;
        }

        public static InitStates InitRudi()
        {
            RudiHidng.BoardConnected += OnBoardConnected;
            RudiHidng.BoardDisconnected += OnBoardDisconnected;
            IPAddress ip;

            // If the setting is not an IP: empty gives null, and any other text falls back to the
            // local host.
            if (!IPAddress.TryParse(trt.rl.tlr, out ip))
            {
                if (string.IsNullOrEmpty(trt.rl.tlr))
                    ip = null;
                else
                    ip = RudiHidng.LocalHost;
            }

            RudiHidng.Init(ip,ThisDevice());
            return InitStates.UsbOk;
        }

        private static void OnBoardDisconnected()
        {
            UI3.UI3MainInterface.UsbNotification(false);
        }

        private static void OnBoardConnected()
        {
            UI3.UI3MainInterface.UsbNotification(true);
        }

        public static void ShutdownNetwork()
        {
            RudiSession.Shutdown();
        }

        public static InitStates InitCamerasLocal(ICameraInterface camInterface, IMsgBox vm) 
        {
            if (camInterface == null)
            {
                logger.Error("No camera interface supplied");
                return InitStates.Failed;
            }
            cameraInterface = camInterface;
            logger.Info("Initialising Local Camera Interface");
            if (!cameraInterface.Init())
            {
                return InitStates.Failed;
            }
            return InitStates.UsbOk;
        }

        public static void UninitRudi()
        {
            if (RudiSession.IsInitialised)
                RudiSession.Uninit();
        }


       
        public static bool UsbAllowed 
        {
            get
            {
                // False only while a session exists but is not yet in its init state.
                return !RudiSession.IsInitialised || RudiSession.IsInit;
            }
        }
        public static bool CheckUsbPermission()
        {
            var pu = PlatformUtilities.Instance;
            string reason;
            if (!pu.CameraPermissionState(out reason))
            {
                // Shown on a background task so the caller gets false without waiting for the
                // dialog.
                System.Threading.Tasks.Task.Run(() => NORVOLIOMessageBox.Show(reason, Resources.UIMsgStrings.trr));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null, not an empty list, when camera permission is refused. Empty or null
        /// results from any link are skipped.
        /// </summary>
        public static List<CamDesc> EnumUsbDevices()
        {
            List<CamDesc> camlist = new();
            if (RudiSession.IsInitialised)
            {
                if (!CheckUsbPermission())
                {
                    return null;
                }
                var csi = RudiSession.EnumerateCSIs(RudiSession.BoardConnectionInterface.Rigs);
                if (csi != null)
                {
                    camlist.AddRange(csi);
                }
            }
            if (RudiSerial.IsInitialised)
            {
                var sec = RudiSerial.Enumerate();
                if (sec != null)
                {
                    camlist.AddRange(sec);
                }
            }
            if (RudiHidng.IsInitialised)
            {
                var nec = RudiHidng.Enumerate();
                if (nec != null)
                {
                    camlist.AddRange(nec);
                }
            }
            if (cameraInterface?.IsInitialised ?? false)
            {
                foreach (var li in cameraInterface.GetCameras())
                {
                    var ce = new CamDesc(li.Handle, li.Description, null, li.LLUID, null) { UsingLocalCamera = true, SerialNumber = li.SerialNumber };
                    camlist.Add(ce);
                }
            }

            logger.Info($"Total cams detected: {camlist.Count}");
            return camlist;
        }
        /// <summary>
        /// Return the LLUID of this producer
        /// </summary>
        public static Guid ThisDevice()
        {
            
            var id = RudiAgentIdentity.Instance.Value;

            var part0 = (byte)((id & 0xff) ^ 0x7F);
            var part1 = (byte)(((id>>8) & 0xff) ^ 0XD8);
            var part2 = (byte)(((id>> 16) & 0xff) ^ 0x63);
            var part3 = (byte)(((id >> 24) & 0xff) ^ 0xF7);
            var part4 = (byte)(((id >> 17) & 0xff) ^ 0x98);
            var part5 = (byte)(((id >> 19) & 0xff) ^ 0x9A);
            var part6 = (byte)(((id >> 19) & 0xff) ^ 0x35);
            var part7 = (byte)(((id >> 3) & 0xff) ^ 0x1E);

            var bytes = new byte[] { part7, part5, part0, part2, part7, part1, part4, part6, part3,
                part0, part7, part1, part6, part6, part0,part5};
            return new Guid(bytes);

        }

        public enum InitStates
        {
            UsbOk,
            UsbNotOk,
            DriverMismatch,
            FileNotFound,
            Failed,
            ForcePasstrough
        }
    }
}
