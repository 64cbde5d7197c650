/*
 * Reads a raw camera file by first converting it to a DNG in the temporary folder with an external
 * converter, then opening that DNG with ltrtrrl. The constructor runs the conversion, opens the
 * stream, selects plane 0 and calls lltrll. llttrl then switches planes through SelectPlane and
 * returns the plane's raw array in Meta, a bitmap, or both. To build the bitmap, it runs the
 * reader's processing steps, rescales each colour array in place with Normalise, and packs the top
 * 8 bits of each sample into 32bpp pixels. Converter location and arguments come from the bpw
 * singleton, and Dispose closes the stream and deletes the DNG.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal
{
    internal class lttlrlt : lttlltl, IDisposable

    {
        #region Internal

        public string lrttt => _path;

        private readonly string _path;

        private Action<string> _progress;

        private ltrtrrl _reader;

        private string _dngPath;

        private FileStream _dngStream;

        /// <summary>
        /// null until the first SelectPlane call, so that first call always reaches the reader.
        /// </summary>
        private int? _currentPlane = null;

        #endregion


        #region Setup

        private void SelectPlane(int plane)
        {

            if (_currentPlane == plane) return;

            _reader.lltltt(plane);

            _currentPlane = plane;
        }

        public lttlrlt(string path, Action<string> progress)
        {
            _path = path;
            _progress = progress;

            // ConvertToDng returns null on any failure, and File.OpenRead then throws on the null
            // path, so a failed conversion fails construction.
            _dngPath = ConvertToDng(lrttt, _progress);

            _dngStream = File.OpenRead(_dngPath);

            _reader = new ltrtrrl(_dngStream);

            ReportProgress("Extracting Data...");
            SelectPlane(0);

            _reader.lltrll();
        }

        #endregion


        #region IDisposable

        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The stream is disposed before the delete because Windows cannot delete an open file. A
        /// failed delete is logged and swallowed, which leaves the file in the temp folder.
        /// </summary>
        public void Dispose()
        {
            _reader = null;
            _dngStream?.Dispose();
            GC.Collect();

            // Delete the DNG out
            _log.Info("Deleting DNG file " + _dngPath);
            try
            {
                File.Delete(_dngPath);
            }
            catch
            {
                _log.Error("Failed to delete DNG: " + _dngPath);
            }
        }

        

        #endregion

        #region Raw Data Handling

        public int ltlll => (int)_reader.iyq.jdh.rt;

        /// <summary>
        /// The number of bits the value range needs. For example, tr 4095 gives log2 just under 12,
        /// rounded up to 12; tr 4096 gives exactly 12; tr 4097 gives 13.
        /// </summary>
        public int rr => (int)Math.Ceiling(Math.Log(_reader.iyq.tr, 2));

        /// <summary>
        /// Stretches each colour array so its own peak reaches maxValue. The gain works out to
        /// maxValue divided by the channel's peak above black. For example, with rr 12 (maxValue
        /// 4095) and a red peak of 2000, the gain is 2.0475, so a sample 1000 above black becomes
        /// about 2047. Results are clamped to 0..maxValue, so samples below black become 0. The
        /// loop indexes all three arrays up to the length of jdi.
        /// </summary>
        private void Normalise(bool subtractBlack)
        {
            long black = subtractBlack ? _reader.iyq.tt : 0;
            long range = _reader.iyq.tr;

            ushort maxRed = (ushort)((long)_reader.iyq.jdh.jdi.Max() - black);
            ushort maxGreen = (ushort)((long)_reader.iyq.jdh.t.Max() - black);
            ushort maxBlue = (ushort)((long)_reader.iyq.jdh.r.Max() - black);

            long maxValue = (1 << rr) - 1;
            float scale = (float)range / (float)maxValue;
            float redGain = range / (maxRed * scale);
            float greenGain = range / (maxGreen * scale);
            float blueGain = range / (maxBlue * scale);

            float value;
            for (int i = 0; i < _reader.iyq.jdh.jdi.Length; i++)
            {
                value = (((long)_reader.iyq.jdh.jdi[i]) - black) * redGain;
                _reader.iyq.jdh.jdi[i] = (ushort)Math.Min(Math.Max(value, 0), maxValue);

                value = (((long)_reader.iyq.jdh.t[i]) - black) * greenGain;
                _reader.iyq.jdh.t[i] = (ushort)Math.Min(Math.Max(value, 0), maxValue);

                value = (((long)_reader.iyq.jdh.r[i]) - black) * blueGain;
                _reader.iyq.jdh.r[i] = (ushort)Math.Min(Math.Max(value, 0), maxValue);
            }
        }

        private unsafe ttrlt CreateBitmap()
        {
            var red = _reader?.iyq?.jdh?.jdi;
            var green = _reader?.iyq?.jdh?.t;
            var blue = _reader?.iyq?.jdh?.r;

            if(red == null || green == null || blue == null)
            {
                _log.Error("Cannot create UI - R/G/B data is invalid");
                return null;
            } 

            int width = (int)_reader.iyq.jdh.lt.jdl;
            int height = (int)_reader.iyq.jdh.lt.jdm;

            // rr 12 gives shift 4, so 4095 becomes 255. Normalise has already capped samples at
            // 2^rr-1, which keeps each shifted value within one byte.
            int shift = rr - 8;

            ttrlt bitmap = ttrlt.lr(width, height, NORVOLIO.Drawing.Imaging.PixelFormat.Format32bppArgb);

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // The arrays are row-major with width entries per row. Bitmap rows are stepped
                    // by bitmap.tl bytes.
                    byte* pixel = (byte*)(bitmap.rl + (bitmap.tl * y) + (x * 4));

                    ushort r = red[y * width + x];
                    ushort g = green[y * width + x];
                    ushort b = blue[y * width + x];

                    *(pixel + 2) = (byte)(r >> shift);
                    *(pixel + 1) = (byte)(g >> shift);
                    *(pixel + 0) = (byte)(b >> shift);
                    *(pixel + 3) = 255;
                }
            }

            return bitmap;
        }

        public lttlltr llttrl(int plane, lttlltt mode)
        {
            // Only planes 0 and 1 are accepted.
            if (plane < 0 || plane > 1) throw new NotSupportedException("Image plane index not supported");

            lttlltr result = new lttlltr();
            var image = _reader.iyq;

            // Modes map the same way as in lttlrlr: lttlltt.r for raw only, 0 for the image only,
            // lttlltt.t for both.
            var extractRaw = mode == lttlltt.r || mode == lttlltt.t;
            var extractImage = mode == 0 || mode == lttlltt.t;

            SelectPlane(plane);

            if (extractRaw)
            {
                // Meta is filled before the image steps run.
                result.Meta = new lttlrtr()
                {
                    l = _reader.iyq.jdh.ll,
                    r = (int)image.jdh.lt.jdl,
                    t = (int)image.jdh.lt.jdm,
                };
            }

            if (extractImage)
            {
                ReportProgress("Processing Data...");

                image.lr();

                lttltlr.l(image, lttltlt.l);

                // Rewrites the plane's colour arrays in place rather than copying them, and
                // subtracts the black level first.
                Normalise(true);

                result.Image = CreateBitmap();
            }

            return result;
        }

        #endregion

        #region 

        private void ReportProgress(string message)
        {
            _progress?.Invoke("Processing Raw: " + message);
        }

        /// <summary>
        /// The DNG takes the input's base name in the temp folder. For example, "shots/IMG_1.CR2"
        /// becomes "&lt;temp&gt;/IMG_1.dng", so two inputs with the same base name share one path.
        /// Any existing file there is deleted first, so the later existence check proves this run
        /// wrote it. A missing or empty output, or any exception, returns null after logging.
        /// </summary>
        private string ConvertToDng(string path, Action<string> progress)
        {
            // Raw in
            // DNG out (same name, different extension)    

            ReportProgress("Initialising...");

            var tempDirectory = Path.GetTempPath();

            _log.Info("Input file is " + path);

            // Determine temp name
            var fileName = Path.GetFileNameWithoutExtension(path) + ".dng";
            var dngPath = Path.Combine(tempDirectory, fileName);

            // Clean existing DNG file
            try
            {
                if (File.Exists(dngPath))
                {
                    _log.Warning("Expected output file " + dngPath + " already exists - deleting.");
                    File.Delete(dngPath);
                }

                Process process = new Process();
                process.StartInfo.FileName = bpw.rr.tl;
                // The arguments from bpw.rr.tr come first, followed by -d with the temp folder, so
                // the DNG lands where the check below looks for it.
                process.StartInfo.Arguments = bpw.rr.tr + " -d \"" + tempDirectory + "\" \"" + path + "\"";
                process.StartInfo.UseShellExecute = false;
                _log.Info("Starting DNG converter...");
                process.Start();

                ReportProgress("Converting Data...");

                // Waits with no timeout, so this blocks until the converter exits.
                process.WaitForExit();

                if (!File.Exists(dngPath))
                {
                    _log.Error("Expected DNG output file does not exist (" + dngPath + ")");
                    return null;
                }

                // Check the file is valid
                FileInfo info = new FileInfo(dngPath);
                if (info == null || info.Length == 0)
                {
                    _log.Error("DNG Output file is invalid");
                    return null;
                }

                return dngPath;
            }
            catch(Exception ex)
            {
                _log.Error("Exception processing DNG: " + ex.Message);
            }

            
            return null;
        }

        /// <summary>
        /// Reads the version resource of the converter executable. Throws if bpw has neither a
        /// platform nor a path, and returns "Unknown" when the file carries no version.
        /// </summary>
        public static string lt()
        {
            var info = FileVersionInfo.GetVersionInfo(bpw.rr.tl);
            if (info?.FileVersion != null) return "DNG " + info?.FileVersion;
            return "Unknown";
        }

        #endregion

        #region Adobe DNG Converter Information

        /// <summary>
        /// A single instance, created lazily, that holds the converter platform and an optional
        /// custom path.
        /// </summary>
        public class bpw
        {
            public enum bpx
            {
                l,      //  Windows
                r,      //  mac
            }

            private bool _initialised = false;
            public bool rt
            {
                get => _initialised;

                private set => _initialised = value;
            }
            public static bpw rr => _instance.Value;

            private static readonly Lazy<bpw> _instance = new Lazy<bpw>(() => new bpw());

            private bpw()
            {
            }

            private const string WindowsPath = "C:\\Program Files\\Adobe\\Adobe DNG Converter\\Adobe DNG Converter.exe";
            private const string MacPath = "/Applications/Adobe DNG Converter.app/Contents/MacOS/Adobe DNG Converter";

            private const string WindowsArguments = "-u -p0";

            private bpx? _platform = null;

            /// <summary>
            /// Override function to manually set DNG conversion settings
            /// </summary>
            /// <param name="platform"></param>
            /// <param name="path"></param>
            public void l(bpx platform, string path = null)
            {
                // Calling l without a path clears any path set earlier through r. rt becomes true
                // only if the resolved executable exists at this moment, and a later failed check
                // does not set it back to false.
                _platform = platform;

                // Manual Override (e.g. because WINE on Linux)
                _customPath = path;
                if (!string.IsNullOrEmpty(_customPath))
                {
                    lttlrlt._log.Warning("Non-default application path set: " + _customPath);
                }

                switch (platform)
                {
                    case bpx.l:
                        lttlrlt._log.Info("DNG conversion platform set to Windows");
                        break;
                    case bpx.r:
                        lttlrlt._log.Info("DNG conversion platform set to Mac");
                        break;
                    default:
                        lttlrlt._log.Error("DNG platform is unknown!");
                        break;
                }

                if (System.IO.File.Exists(tl))
                {
                    lttlrlt._log.Info("DNG processor initialised OK");
                    rt = true;
                }
                else
                {
                    lttlrlt._log.Error("DNG processor not found.");
                }
            }

            private string _customPath;


            /// <summary>
            /// Changes the path without checking that it exists and without touching rt.
            /// </summary>
            public void r(string path)
            {
                _customPath = path;
            }

            /// <summary>
            /// Get the DNG application launch string
            /// </summary>
            public string tl
            {
                get
                {
                    // Order of precedence: lttlllt.DNGConverterPath, then the custom path, then
                    // the platform default. The platform is needed only when both paths are empty.
                    if (!string.IsNullOrEmpty(lttlllt.DNGConverterPath)) return lttlllt.DNGConverterPath;

                    // User string?
                    if (!string.IsNullOrEmpty(_customPath)) return _customPath;

                    if (_platform == null) throw new Exception("Platform not set");

                    // Private Default
                    switch (_platform)
                    {
                        case bpx.l:
                            return WindowsPath;
                        case bpx.r:
                            return MacPath;
                        default:
                            throw new Exception("Invalid platform");
                    }
                }
            }

            public string tr
            {
                get
                {
                    // The arguments ignore the custom path. The Mac default puts "-j --args" in
                    // front of the same "-u -p0" used on Windows.
                    if (!string.IsNullOrEmpty(lttlllt.DNGConverterArgs)) return lttlllt.DNGConverterArgs;

                    if (_platform == null) throw new Exception("Platform not set");

                    // Private Default
                    switch (_platform)
                    {
                        case bpx.l:
                            return WindowsArguments;
                        case bpx.r:
                            return "-j --args -u -p0";
                        default:
                            throw new Exception("Invalid platform");
                    }
                }
            }


        }

        #endregion
    }
}
