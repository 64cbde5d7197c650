/*
 * Drives application startup and shutdown. InitUI3 installs the platform utilities, takes a
 * single-instance mutex on Windows, optionally loads config, starts file logging and moves GCI
 * data out of the main properties. It then runs InitialiseFoCal and returns an InitResult saying
 * whether the UI may continue, with any message to show. Run sets the application state from a
 * license check and can block until Shutdown sets the termination event and releases the mutex.
 * Most state is static, including the logger, log file name, mutex, running flag and termination
 * event.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.Resources;

namespace NORVOLIO.FoCal.Core
{
    public class AppUtilities
    {
        internal static bool k_ => false;

        #region Load user-specific data

        static Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds the name of the current log file, or null until ll has created a log stream; read
        /// through m_.
        /// </summary>
        static string logFileName = null;

        /// <summary>
        /// Reads the config file at the platform's config settings path and passes its text and
        /// path to rlrtrl.rr.ll. An empty path string counts as failure, but a file that does not
        /// exist returns true, so a missing file is not an error. Any exception is logged and
        /// becomes false.
        /// </summary>
        static bool LoadConfigFile()
        {
#pragma warning disable CS0162 // Unreachable code detected
            try
            {
                string path = PlatformUtilities.Instance.GetConfigSettingsPath();

                if(string.IsNullOrEmpty(path))
                {
                    Log.Error($"Failed to get DC path.");
                    return false;
                }

                Log.Debug($"Config path: {path}");

                if(File.Exists(path))
                {
                    StreamReader sr = File.OpenText(path);
                    string dataStr = sr.ReadToEnd();
                    sr.Close();

                    // On failure the parse error text is read from rlrtrl.rr.rt after the call.
                    if(rlrtrl.rr.ll(dataStr,path))
                    {
                        Log.Info($"Config file loaded OK");
                        return true;
                    }
                    else
                    {
                        Log.Error($"Failed to parse DC file: {rlrtrl.rr.rt}");
                        return false;
                    }
                }
                    
                return true;
            }
            catch(Exception e)
            {
                Log.Error($"Exception loading config file: {e.Message}");
                return false;
            }
#pragma warning restore CS0162 // Unreachable code detected
        }

        /// <summary>
        /// Passes the user config string from trt.rl.lllll to the same parser as the file, with a
        /// null path. A null or empty string means there is nothing to apply and counts as success.
        /// </summary>
        static bool ApplyUserConfig()
        {
            string userConfig =  trt.rl.lllll;

            if(string.IsNullOrEmpty(userConfig))
            {
                Log.Info($"No user config set");
                return true;
            }

            try
            {
                if(rlrtrl.rr.ll(userConfig,null))
                {
                    Log.Info($"User config applied loaded OK");
                    return true;
                }
                else
                {
                    Log.Error($"Failed to parse user config: {userConfig}");
                    return false;
                }
            }
            catch(Exception e)
            {
                Log.Error($"Exception loading config file: {e.Message}");
                return false;
            }
        }

        /// <summary>
        /// Both steps run before the results are combined, so the user config is still applied when
        /// the file load fails. The file is parsed first, and true is returned only when both
        /// succeed.
        /// </summary>
        internal static bool t()
        {
            bool configLoaded = LoadConfigFile();
            bool userConfigApplied = ApplyUserConfig();

            return configLoaded && userConfigApplied;
        }
        #endregion
        
        internal static bool l_ => Debugging.LogManager.IsLoggingToFile;
        /// <summary>
        /// The private setter means only this class records the log file name.
        /// </summary>
        internal static string m_
        {
            get
            {
                return logFileName;
            }

            private set
            {
                logFileName = value;
            }
        }
        /// <summary>
        /// Starts file logging. A socket renderer is added whenever rltlll.lr yields an endpoint,
        /// whether or not file logging is enabled. A non-null logDir is written into trt.rl.rtll
        /// and also sets trt.rl.rtlr. Returns true only when a stream was created and handed to
        /// LogManager; disabled logging or a null stream gives false.
        /// </summary>
        internal static bool ll(string logDir = null)
        {
            // The empty property pattern matches any non-null value and binds it to endpoint.
            if(rltlll.lr is { } endpoint)
            {
                Log.Info($"Adding socket renderer at {endpoint} for debug.");
                LogManager.AddSocketRenderer(endpoint);
            }
            if(logDir != null)
            {
                trt.rl.rtll = logDir;
                trt.rl.rtlr = true;
            }
            if(trt.rl.rtlr)
            {
                string fileName = Debugging.LogManager.GetNewFilename();
                string directory = trt.rl.rtll;
                var stream = PlatformUtilities.Instance.CreateFile(directory, fileName);
                if(stream != null)
                {
                    LogManager.CreateLogFile(stream);
                    m_ = fileName;
                    Log.Success($"Logging started OK");
                    return true;
                }
                else
                {
                    Log.Error($"Failed to create log stream");
                }
            }
            else
            {
                Log.Warning($"Not starting logging as logging is not enabled");
            }
            return false;
        }
        internal static void lr()
        {
            LogManager.StopLogFile();
        }
        /// <summary>
        /// The platform utilities are set first because the mutex check and the later steps all
        /// read PlatformUtilities.Instance. A second Windows instance returns lrtll with OKToRun
        /// false. A failed InitialiseFoCal returns its error with OKToRun false. Returned text with
        /// success is shown with OKToRun true. Otherwise the message depends on the config parser
        /// state.
        /// </summary>
        public static InitResult InitUI3(PlatformUtilities appPlatformUtils, bool dontLoadConfig, bool resetAllProperties, string logDir)
        {
            Log.Info("Hello!");
            Log.Trace($"Setting Platform Utils");
            PlatformUtilities.SetPlatformUtilities(appPlatformUtils);
            if(PlatformUtilities.Instance.OSType == PlatformUtilities.OSTypes.Windows)
            {
                // Asks for initial ownership of a named mutex; WaitOne with a zero timeout then
                // returns false at once if another process owns it. The mutex is kept in a static
                // field until Shutdown releases it.
                instanceMutex = new Mutex(true, "{b748699f-d589-4afa-8b2d-d071c2f00f15}");
                if(!instanceMutex.WaitOne(TimeSpan.Zero, true))
                {
                    return new InitResult(UIMsgStrings.lrtll, false);
                }
            }
            if(!dontLoadConfig)
            {
                Log.Info($"Loading config");
                // The result of t() is ignored, so a config failure does not stop startup; it is
                // reported later through rlrtrl.rr.State.
                t();
            }
            else
            {
                Log.Info($"Not loading config");
            }
            
            rrrr.cfd.Value.l();

            // The result is ignored, so failing to start file logging does not stop startup.
            ll(logDir);
            // Matches only a true value; with a nullable flag, null leaves trace frames off.
            if(rltlll.lrl is true)
            {
                LogManager.SetFrameTypeActive(rlltll.FrameTypes.Trace,true);
            }
            Log.Info($"Release Version {PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false)}");
            Log.Info($"OS Version: {PlatformUtilities.Instance.OSVersionString}");
            if(resetAllProperties)
            {
                Log.Warning($"Clearing all properties");
                trt.rl.InitialiseDefaults();
                PlatformUtilities.Instance.ResetProgramSettings();
            }
            if(rltlll.norvolio is true)
            {
                Log.Debug($"Removing license properties");
                trt.rl.ClearLicence();
            }
            // Runs only when no standalone GCI set exists and the main properties hold GCI data.
            // That data is saved as its own set and then cleared, so once the standalone set
            // exists this block does nothing.
            if(PlatformUtilities.Instance.LoadData(PlatformUtilities.PropertySets.GCI)==null)
            {
                Log.Info($"No standalone GCI data set present");
                if(trt.rl.llllr!=null)
                {
                    Log.Success($"GCI data present in main props - creating standalone data set");
                    PlatformUtilities.Instance.SaveData(PlatformUtilities.PropertySets.GCI,trt.rl.llllr);
                    Log.Info($"Clearing GCI data from main properties");
                    trt.rl.llllr = null;
                }
            }
            NORVOLIO.FoCal.CSharpUI.LocalizationHelper.Configure();
            global::llt.trr(PlatformUtilities.Instance.SystemIDFactory);
            // This failure check comes first. A true return with non-null text is then reported as
            // OK to run with that text, ahead of the config state switch.
            if (!InitialiseFoCal(out string initErr))
            {
                return new InitResult(initErr, false);
            }
            if (initErr != null)
            {
                return new InitResult(initErr, true);
            }

            // Every outcome here is OK to run. State r gives rrltr, state t gives lrrr formatted
            // with the parser's error text, and l or any other state gives no message.
            switch (rlrtrl.rr.State)
            {
                case rlrtrl.anc.r:
                    return new InitResult(UIMsgStrings.rrltr, true);
                case rlrtrl.anc.t:
                    return new InitResult(string.Format(UIMsgStrings.lrrr, rlrtrl.rr.rt), true);
                case rlrtrl.anc.l:
                default:
                    return new InitResult(null, true);
            }

        }

        /// <summary>
        /// Performs CORe Preflight checks then Initialises FoCal
        /// </summary>
        /// <param name="reasonErrs">The reason that FoCal failed to initialise, if it was successful this will be null</param>
        /// <returns></returns>
        static bool InitialiseFoCal(out string reasonErrs)
        {
            // A single StringBuilder collects the messages from both checks. A failed lrll check
            // aborts with its text, and on pre-release builds a true lrlr.l aborts the same way.
            // Otherwise fonts and palette colours are set, reasonErrs is null unless text was
            // collected, and the camera platform and USB are started.
            StringBuilder sb = new StringBuilder();

            Log.Info("Initialising FoCal...");
            if (!lrll.l(ref sb))
            {
                Log.Critical("OC Failed.");
                reasonErrs = sb.ToString();
                return false;
            }
            // The && short-circuits, so the release cutoff check in lrlr.l runs only on
            // pre-release builds.
            if (PlatformUtilities.Instance.IsPreReleaseBuild && lrlr.l(ref sb))
            {
                reasonErrs = sb.ToString();
                return false;
            }

            Log.Info("Setting custom fonts.");
            // Registers all four combinations of the two GetOpenSansFont flags, one per rlrllr.amx
            // slot.
            rlrllr.rrl(rlrllr.amx.l, EmbeddedAssets.GetOpenSansFont(false, false));
            rlrllr.rrl(rlrllr.amx.t, EmbeddedAssets.GetOpenSansFont(false, true));
            rlrllr.rrl(rlrllr.amx.r, EmbeddedAssets.GetOpenSansFont(true, false));
            rlrllr.rrl(rlrllr.amx.ll, EmbeddedAssets.GetOpenSansFont(true, true));
            rrtrtt.l.ll = UiOptions.ColourScheme.Palette16;
            rrtrtt.l.lr = UiOptions.ColourScheme.Palette17;
            rrtrtt.l.lt = UiOptions.ColourScheme.Palette18;
            Log.Info("Initialisation complete.");
            if (sb.Length > 0)
            {
                reasonErrs = sb.ToString();
            }
            else
            {
                reasonErrs = null;
            }

            CameraPlatform.SetCurrent(new ttt());
            X.rrlrtl.SetInstance(new lllt());
            // The camera links (the USB MTP host) start once the camera platform is set.
            UsbSupport.InitUsb(null);

            return true;
        }
        /// <summary>
        /// Returns null when the camera passes rtrtt(true). Otherwise it returns a message: lrltt
        /// when there is no camera, or ltl followed by a newline.
        /// </summary>
        internal static string rl(tltlrl camera)
        {
            Log.Info("Camera Check Starting...");
            if(camera == null)
            {
                return UIMsgStrings.lrltt;
            }
            if(camera.rtrtt(true))
            {
                return null;
            }
            return UIMsgStrings.ltl + Environment.NewLine;
        }
        /// <summary>
        /// Returns false when there is no camera. It returns true whenever trt.rl.rrll is set,
        /// without asking the camera, and otherwise the negation of camera.rrrrl().
        /// </summary>
        internal static bool rr(tltlrl camera)
        {
            if(camera == null)
            {
                return false;
            }
            if(trt.rl.rrll)
            {
                return true;
            }
            return !camera.rrrrl();
        }
        /// <summary>
        /// Each of these four returns false only when ttl.r(rltrlr.llr) is true and its own trt.rl
        /// flag is also set; otherwise it returns true.
        /// </summary>
        internal static bool rt() => !ttl.r(rltrlr.llr) || !trt.rl.rtrr;
        internal static bool tl()=>!ttl.r(rltrlr.llr) || !trt.rl.rtrl;
        internal static bool tr()=>!ttl.r(rltrlr.llr) || !trt.rl.rtrt;
        internal static bool tt()=>!ttl.r(rltrlr.llr) || !trt.rl.rttl;
        /// <summary>
        /// Writes imageData into directory under a name made of the local time in the form
        /// yyMMdd_HHmmss_ and the suffix, passed through rlrtlt.l, then a dot and the extension.
        /// Returns the full path. A null or empty directory writes nothing and returns null.
        /// </summary>
        internal static string lll(byte[] imageData,string directory,string suffix,string extension)
        {
            Log.Info("SaveCapturedImage");
            if(!string.IsNullOrEmpty(directory))
            {
                Log.Info("SaveCapturedImage - enabled, dir="+directory);
                StringBuilder sb = new StringBuilder();
                sb.Append(DateTime.Now.ToString("yyMMdd_HHmmss_"));
                sb.Append(suffix);
                string filePath = directory+Path.DirectorySeparatorChar+ rlrtlt.l(sb.ToString(),false)+"."+extension;
                Log.Info("SaveCapturedImageIfEnabled writing file="+filePath);
                File.WriteAllBytes(filePath,imageData);
                return filePath;
            }
            return null;
        }
        /// <summary>
        /// Removes the last character only when it is not numeric, so "1.2.3b" becomes "1.2.3";
        /// only one character is removed. An empty string makes char.IsNumber throw.
        /// </summary>
        static string TrimVersionSuffix(string s)
        {
            if (!char.IsNumber(s, (s.Length - 1)))
            {
                return s.Substring(0, (s.Length - 1));
            }            
            return s;
        }
        /// <summary>
        /// Compares the dot-separated parts as integers and returns 1, -1 or 0. "1.10" against
        /// "1.9" gives 1 because 10 &gt; 9, unlike a string comparison. Only the shared number of
        /// parts is compared, so "2.1" and "2.1.5" give 0. A non-numeric part makes int.Parse
        /// throw.
        /// </summary>
        internal static int llt(string versionA,string versionB)
        {
            versionA = TrimVersionSuffix(versionA);
            versionB = TrimVersionSuffix(versionB);
            string[] partsA = versionA.Split('.');
            string[] partsB = versionB.Split('.');
            int count = Math.Min(partsA.Length,partsB.Length);
            for(int i=0;i<count;i++)
            {
                int partA = int.Parse(partsA[i]);
                int partB = int.Parse(partsB[i]);
                if(partA > partB)
                {
                    return 1;
                }
                if(partA < partB)
                {
                    return -1;
                }
            }

            return 0;
        }

        #region Run

        /// <summary>
        /// Evaluated once per process. A non-empty X.rrlrll.t first overwrites the stored version.
        /// When the stored version differs from the current one, the current one is stored and true
        /// is returned, so n_ stays true for this run and a later run sees no change.
        /// </summary>
        static readonly Lazy<bool> versionChanged = new (() =>
        {
            if (!string.IsNullOrEmpty(X.rrlrll.t))
            {
                trt.rl.tttt = X.rrlrll.t;
            }

            string storedVersion = trt.rl.tttt;
            string currentVersion = PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false);
            if (storedVersion == currentVersion)
            {
                return false;
            }
            else
            {
                trt.rl.tttt = currentVersion;
                return true;
            }
        });

        internal static bool n_ => versionChanged.Value;

        /// <summary>
        /// Guards Run against a second call while running; ReinitAfterApplyingFirstLicense clears
        /// it before calling Run again.
        /// </summary>
        static bool isRunning = false;
        public static bool IsRunning { get { return isRunning; } private set { isRunning = value; } }
        /// <summary>
        /// Set by Shutdown, which releases the calling thread of Run with waitForTermination.
        /// </summary>
        static ManualResetEvent terminationEvent = new(initialState: false);

        /// <summary>
        /// Clears the running flag so Run does not throw, reruns it in reinit mode without
        /// blocking, then waits 500 ms on the calling thread.
        /// </summary>
        public static void ReinitAfterApplyingFirstLicense()
        {
            Log.Info($"Restarting after applying license");
            IsRunning = false;
            Run(waitForTermination: false, reinit: true);
            Task.Delay(500).Wait();
        }

        /// <summary>
        /// The license check task is waited on synchronously through Result. Outcome t exits the
        /// process with code 2, r sets NoLicense, and l sets Ready; any other outcome leaves the
        /// initialising state in place. With waitForTermination, the caller blocks until Shutdown
        /// sets the event.
        /// </summary>
        public static void Run(bool waitForTermination, bool reinit = false)
        {
            if(IsRunning)
            {
                throw new Exception("Already initialised");
            }

            IsRunning = true;

            if (reinit)
            {
                Log.Info($"Reinitialisation");
                rrrr.lrrt.ltrr = rrrr.ApplicationStates.Reinitialising;
            }
            else
            {
                Log.Info($"First time initialisation");
                rrrr.lrrt.ltrr = rrrr.ApplicationStates.Initialising;
            }            

            lrrr la = new();
            switch (la.ll(rrrr.lrrt.lrtr).Result)
            {
                case lrrr.dk.t:
                    // Terminate now
                    Log.Warning($"Terminating now");
                    Environment.Exit(2);
                    break;
                case lrrr.dk.r:
                    Log.Info($"No license - show license panel");
                    rrrr.lrrt.ltrr = rrrr.ApplicationStates.NoLicense;
                    break;
                case lrrr.dk.l:
                    rrrr.lrrt.ltrr = rrrr.ApplicationStates.Ready;
                    break;
            }

            if (waitForTermination)
            {
                terminationEvent.WaitOne();
            }
        }

        #endregion

        #region Shutdown

        /// <summary>
        /// The null-conditional call lets Shutdown run where no mutex was created, as on
        /// non-Windows platforms.
        /// </summary>
        public static void Shutdown()
        {
            Log.Info($"Shutting down...");
            terminationEvent.Set();
            instanceMutex?.ReleaseMutex();
        }

        #endregion

        static Mutex instanceMutex = null;

        /// <summary>
        /// A negative maxThreads returns null. Otherwise the count is capped at the processor
        /// count: on 8 cores, 16 gives 8 and 4 gives 4. Zero makes the MaxDegreeOfParallelism
        /// setter throw.
        /// </summary>
        internal static ParallelOptions lrl(int maxThreads) => maxThreads < 0 ? null : new ParallelOptions { MaxDegreeOfParallelism = Math.Min(Environment.ProcessorCount, maxThreads) };

        /// <summary>
        /// OKToRun tells the caller whether to continue; Message is null when there is nothing to
        /// show.
        /// </summary>
        public class InitResult
        {
            public bool OKToRun;
            public string Message;
            public InitResult(string msg, bool okToRun)
            {
                Message = msg;
                OKToRun = okToRun;
            }
        }
    }
}
