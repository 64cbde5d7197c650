/*
 * Starts and stops the camera transports: a native USB library, a network endpoint, a discovery
 * service (llrrttr) that raises camera found and removed events, and an injected local camera
 * interface. Each outcome is reported as an InitStates value rather than thrown, and InitUsb and
 * InitNetwork store the failure message in InitError. EnumUsbDevices gathers cameras from
 * whichever transports report themselves active into one list. ThisDevice supplies the identifier
 * that InitRudi hands to discovery. Shared state lives in the static llrrttt and llrrttr services
 * and in the cameraInterface field.
 */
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
        /// <summary>
        /// Set only by InitCamerasLocal. EnumUsbDevices lists its cameras only once it reports
        /// IsInitialised.
        /// </summary>
        private static ICameraInterface cameraInterface = null;
        /// <summary>
        /// Written by failing InitUsb and InitNetwork calls. A later success does not clear it.
        /// </summary>
        public static string InitError { get; private set; }

        /// <summary>
        /// Reports success without touching any transport.
        /// </summary>
        public static InitStates InitNone()
        {
            return InitStates.UsbOk;
        }

        public static InitStates InitUsb(IMsgBox vm)
        {
            try
            {
                // If the platform's MTP version text contains this build string, it returns
                // ForcePasstrough before llrrttt.l() is called. A null anywhere in the chain makes
                // the comparison false.
                if (CameraPlatform.Current?.Mtp?.Version?.Contains("NORVOLIO-NCI 3.1.1.9040") == true)
                {
                    return InitStates.ForcePasstrough;
                }
                llrrttt.l();
                return InitStates.UsbOk;
            }
            catch (DllNotFoundException ex)
            {
                // Each load failure type maps to its own state. The general Exception catch has to
                // stay last, or the earlier specific catches would not compile.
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

        public static InitStates InitNetwork(IMsgBox vm)
        {
            int port = trt.rl.lrrr;
            string hostname = trt.rl.lrrt;
            IPAddress target;
            // TryParse accepts only literal IPv4 or IPv6 text, so a host name fails here instead
            // of being looked up.
            if (!IPAddress.TryParse(hostname,out target))
            {
                logger.Error("RUDI IP address is invalid: " +hostname);
                return InitStates.Failed;
            }
            IPEndPoint ep = new(target, port);

            // A running instance is shut down first. A shutdown failure is only logged, and the
            // new init is still attempted.
            if (llrrttt.rrr)
            {
                logger.Info("RNP is already initialised - terminating now");
                try
                {
                    llrrttt.lr();
                }
                catch (Exception ex)
                {
                    logger.Error("Failed to shutdown RNP: " + ex.Message);
                }
            }
            logger.Info($"Attempting to init RUDI at {ep}");
            try
            {
                llrrttt.r(ep);
            }
            catch (Exception ex)
            {
                // This failure is recorded in InitError but not logged.
                InitError = ex.Message;
                return InitStates.Failed;
            }
            return InitStates.UsbOk;
        }


        public static InitStates InitRudi()
        {
            // Connect and disconnect events are forwarded to the UI as UsbNotification(true) and
            // UsbNotification(false).
            llrrttr.CameraFound += OnBoardConnected;
            llrrttr.CameraRemoved += OnBoardDisconnected;
            IPAddress ip;

            // An address that parses is used as is. Empty text gives null, and unparseable
            // non-empty text falls back to llrrttr.ihy.
            if (!IPAddress.TryParse(trt.rl.tlr, out ip))
            {
                if (string.IsNullOrEmpty(trt.rl.tlr))
                    ip = null;
                else
                    ip = llrrttr.ihy;
            }

            llrrttr.r(ip,ThisDevice());
            // Always reports UsbOk; nothing from llrrttr.r is checked.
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
            llrrttt.lr();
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
            if (llrrttt.rlt)
                llrrttt.lt();
        }


       
        public static bool UsbAllowed 
        {
            get
            {
                // USB is allowed when llrrttt.rlt is false or llrrttt.rrl is true.
                return !llrrttt.rlt || llrrttt.rrl;
            }
        }
        public static bool CheckUsbPermission()
        {
            var pu = PlatformUtilities.Instance;
            string reason;
            if (!pu.CameraPermissionState(out reason))
            {
                // The message is shown on the thread pool, so the caller gets false at once
                // without waiting for it.
                System.Threading.Tasks.Task.Run(() => global::rrrr.lrrt.rtll(reason, Resources.UIMsgStrings.trr));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null only when permission is refused, which callers must tell apart from an
        /// empty list. Sources are appended in this order: USB, discovery service, then local
        /// interface.
        /// </summary>
        internal static List<lllrtrt> EnumUsbDevices()
        {
            List<lllrtrt> camlist = new();
            if (llrrttt.rlt)
            {
                if (!CheckUsbPermission())
                {
                    return null;
                }
                var csi = llrrttt.rr(llrrttt.bip.rl);
                if (csi != null)
                {
                    camlist.AddRange(csi);
                }
            }
            if (llrrttr.lrt)
            {
                var nec = llrrttr.lrr();
                if (nec != null)
                {
                    camlist.AddRange(nec);
                }
            }
            if (cameraInterface?.IsInitialised ?? false)
            {
                foreach (var li in cameraInterface.GetCameras())
                {
                    // Local cameras are wrapped with rl set to true and lr holding the serial
                    // number.
                    var ce = new lllrtrt(li.Handle, li.Description, null, li.LLUID, null) { rl = true, lr = li.SerialNumber };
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
            
            // Each part takes one byte of this value at a fixed shift and XORs it with a fixed
            // constant. part5 and part6 share shift 19 but use different constants. The 16-byte
            // array reuses parts (part0, part6 and part7 appear three times each), and
            // Guid(byte[]) needs exactly 16 bytes. The same input therefore always yields the same
            // Guid.
            var id = global::llt.l().trl();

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
