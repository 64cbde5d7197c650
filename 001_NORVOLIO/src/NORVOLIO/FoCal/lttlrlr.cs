/*
 * Reads one raw camera file by running an external DCRaw executable. The constructor runs it in
 * identify mode and keeps its colon-separated key/value lines. llttrl then starts fresh
 * conversions and reads PGM data from each process's standard output. The 8-bit grey conversion
 * becomes a 32bpp bitmap through ToBitmap, which puts each sample in the colour channel named by
 * the file's filter pattern and fills gaps by averaging. The 16-bit conversion is returned as a
 * ushort array in Meta. Every run finds the executable through the bps singleton, so a path must
 * be registered there, or in lttlllt.DCRawPath, before any instance is built.
 */
global using lttlltr = NORVOLIO.FoCal.Core.X.RawImage;
global using lttlrrl = NORVOLIO.FoCal.lttlrlr;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal
{
    /// <summary>
    /// An instance keeps only the path, the progress callback and the parsed information. Each
    /// extraction starts its own converter processes and closes them before returning, so nothing
    /// stays open between calls.
    /// </summary>
    internal class lttlrlr : lttlltl, IDisposable

    {
        #region Internal

        public string lrttt => _path;

        private readonly string _path;

        private Action<string> _progress;

        /// <summary>
        /// Keys and values from the identify run, both trimmed. Filled once by the constructor,
        /// then read by ltlll and llttrl.
        /// </summary>
        private readonly Dictionary<string, string> _imageInfo;

        /// <summary>
        /// Adds a common prefix to every message and skips the call when no callback was given.
        /// </summary>
        private void ReportProgress(string message)
        {

            _progress?.Invoke("Processing Raw: " + message);
        }

        public lttlrlr(string path, Action<string> progress)
        {

            _path = path;
            _progress = progress;
            // Runs the converter synchronously, so a converter path must already be registered or
            // ConverterPath throws. If the read times out, GetImageInfo throws rather than
            // returning null, so the null check after it is a second guard.
            _imageInfo = GetImageInfo(path);
            if (_imageInfo == null)
                throw new Exception("Failed to get image information");
        }

        /// <summary>
        /// Parses the "Number of raw images" entry on every access. A missing key or non-integer
        /// text throws rather than giving zero.
        /// </summary>
        public int ltlll
        {
            get
            {
                if (_imageInfo == null)
                    throw new Exception("No image information");

                if (!_imageInfo.TryGetValue("Number of raw images", out var text))
                    throw new Exception("Failed to get information from file");

                if (!int.TryParse(text, out var count))
                    throw new Exception("Invalid information in file");

                return count;
            }
        }

        #endregion

        #region IDispoable

        /// <summary>
        /// Only forces a collection. The instance holds no process or stream, because each
        /// extraction closes its process before returning.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
        }

        #endregion

        #region Core

        public lttlltr llttrl(int imageIndex, lttlltt mode)
        {
            // The filter pattern is checked before any task starts, so a file without one fails
            // before a conversion is launched.
            if (!_imageInfo.TryGetValue("Filter pattern", out var pattern))
                throw new Exception("Unable to extract necessary information from the raw file");

            if (pattern == null)
            {
                _log.Info("Filter pattern is null!");
                throw new Exception("Invalid information extracted from the raw file");
            }

            // Mode lttlltt.r asks for the 16-bit data only, 0 for the bitmap only, and lttlltt.t
            // for both. Any other value returns a result with neither property set.
            var extractRaw = mode == lttlltt.r || mode == lttlltt.t;

            var extractImage = mode == 0 || mode == lttlltt.t;

            var result = new lttlltr();
            Task imageTask = null;
            Task rawTask = null;

            // Each task starts its own converter process and writes a different property of
            // result, so the two can run at the same time.
            if (extractImage) imageTask = Task.Run(() =>
            {
                ReportProgress("Extracting data...");

                _log.Info("GRRGB 2");

                int width, height;

                byte[] data = null;

                // The Gray8 conversion gives one byte per pixel with no row padding, which is the
                // layout ToBitmap expects.
                data = llr(lrttt, imageIndex, out width, out height);

                ReportProgress("Processing image...");

                // Convert input to RGB to suit UI
                result.Image = ToBitmap(data, width, height, pattern);
            });

            if (extractRaw) rawTask = Task.Run(() =>
            {
                _log.Info("Extracting Very Raw");

                ReportProgress("Extracting data...");

                ushort[] data;
                int width, height;


                // The Gray16Plane0 conversion is read as 16-bit PGM and decoded to one ushort per
                // pixel.
                data = ExtractRaw16(lrttt, imageIndex, out width, out height);

                result.Meta = new lttlrtr() { l = data, r = width, t = height };
                _log.Info("Very Raw Extracted");
            });

            // Both waits must finish before the result is returned. A failure inside a task comes
            // back from Wait as an AggregateException, and a failure in the image task throws
            // before the raw task is awaited.
            imageTask?.Wait();
            rawTask?.Wait();

            return result;
        }
        #endregion

        #region Back End

        /// <summary>
        /// Each member selects an argument set in BuildArguments. W8BWM and Unspecified throw there
        /// instead.
        /// </summary>
        private enum ConversionMode
        {
            Gray8,
            W8BWM,
            Gray16MidTone,
            Gray16MidTonePlane0,
            PtRgb8,
            Unspecified,
            Raw16,
            Ppm8,
            StandardRaw16,
            SuperSmall,
            Gray16Plane0,
        }

        /// <summary>
        /// A single instance, created lazily, that holds the converter location. l stores a path
        /// and then tests it by asking the executable for its version.
        /// </summary>
        public class bps                   // path registration
        {
            public static bps ll => _instance.Value;
            
            private static readonly Lazy<bps> _instance = new Lazy<bps>(() => new bps());

            private bool _initialised = false;

            private bps()
            {
            }

            public bool lr                            // true if initialised
            {
                get => _initialised;

                private set => _initialised = value;
            }

            /// <summary>
            /// The path is stored before lrl runs because lrl finds the executable through lt. Only
            /// an exception leaves lr false: if the version read times out, lrl caches "DCR Error"
            /// without throwing, and lr still becomes true. lrl keeps its result in a static field,
            /// so a later call with another path gets the first string back and never runs the new
            /// executable.
            /// </summary>
            public void l(string path)
            {
                _converterPath = path;
                _log.Info("DCRaw path set to " + path);

                try
                {
                    string version = lrl();
                    _log.Info("DCRaw version reported as " + version);
                    lr = true;
                }
                catch (Exception e)
                {
                    _log.Error("Failed to get DCRaw version - marking as not initialised.  Ex=" + e.Message);
                }
            }

            private string _converterPath;

            /// <summary>
            /// A non-empty lttlllt.DCRawPath wins over the path given to l. With neither set, the
            /// getter throws.
            /// </summary>
            public string lt      // returns location of dcraw exe
            {
                get
                {
                    if (!string.IsNullOrEmpty(lttlllt.DCRawPath)) return lttlllt.DCRawPath;

                    if (string.IsNullOrEmpty(_converterPath)) throw new Exception("Raw converter path not set");
                    return _converterPath;
                }
            }
        }

        /// <summary>
        /// Shared by every instance and by the nested bps class.
        /// </summary>
        private static readonly Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Read only by BuildArguments for Gray8. When true, it adds an -S value to the arguments.
        /// </summary>
        private static bool _averagePixels = false;    // average all pixels when decoding

        private static string ConverterPath()
        {
            return bps.ll.lt;
        }

        /// <summary>
        /// Collects standard output and gives the process up to ten waits of 50 ms each to exit, so
        /// about half a second after its output closes. ReadToEnd blocks until the process closes
        /// its output, so the first round usually reads everything and later rounds add nothing.
        /// Returns null if the process is still running after the tenth wait, and callers treat
        /// that as an error.
        /// </summary>
        private static string ReadOutput(Process process)
        {
            StringBuilder output = new StringBuilder();
            bool finished = false;
            int attempts = 0;
            while (attempts < 10)
            {
                string text;
                while (!string.IsNullOrEmpty(text = process.StandardOutput.ReadToEnd())) output.Append(text);

                if (process.WaitForExit(50))
                {
                    _log.WriteText2("ET", "Process complete");
                    finished = true;
                    break;
                }

                _log.WriteText2("ET", "Process not yet complete...");

                attempts++;
            }

            // if we fail to read anything in 0.5s, then bail out
            if (!finished) return null;

            // looks like the process has finished!
            return output.ToString();
        }

        private static string _version = null;
        /// <summary>
        /// The first call stores its result, prefixed with "DCR ", in _version. Because "DCR Error"
        /// is not empty, a first run that timed out is never retried, and every later call returns
        /// the stored string without starting a process.
        /// </summary>
        public static string lrl()               // returns DCRaw version string
        {
            if (string.IsNullOrEmpty(_version))
            {

                Process process = new Process();

                process.StartInfo.WorkingDirectory = Directory.GetCurrentDirectory();
                process.StartInfo.FileName = ConverterPath();
                process.StartInfo.Arguments = "-X 4";
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.StandardOutputEncoding = System.Text.Encoding.UTF8;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.CreateNoWindow = true;
                _log.WriteText2("DCR", "Running DCRaw with the following params: [" + process.StartInfo.Arguments + "]");

                process.Start();

                string version = ReadOutput(process);
                if (version == null) version = "Error";

                _version = "DCR " + version;
            }

            return _version;
        }

        /// <summary>
        /// Runs the converter with -i -v on the file and splits each output line at its first
        /// colon. For example, "Filter pattern: RG/GB" becomes key "Filter pattern" and value
        /// "RG/GB", and a value with more colons keeps them. Blank lines are skipped, and lines
        /// without a colon are only logged. A key that appears twice makes Dictionary.Add throw,
        /// which fails construction.
        /// </summary>
        private static Dictionary<string, string> GetImageInfo(string path)
        {
            Process process = new Process();

            process.StartInfo.WorkingDirectory = Directory.GetCurrentDirectory();
            process.StartInfo.FileName = ConverterPath();
            process.StartInfo.Arguments = "-i -v \"" + path + "\"";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.StandardOutputEncoding = System.Text.Encoding.UTF8;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo.CreateNoWindow = true;
            _log.WriteText2("DCR", "Running DCRaw with the following params: [" + process.StartInfo.Arguments + "]");

            process.Start();
            
            string output = ReadOutput(process);
            if (output == null)
                throw new Exception("Invalid image information");

            Dictionary<string, string> info = new Dictionary<string, string>();
            StringReader reader = new StringReader(output);
            while (true)
                {
                string line = reader.ReadLine();
                if (line == null) break;

                if (string.IsNullOrEmpty(line)) continue;

                int index = line.IndexOf(':');
                if (index != -1)
                {
                    string[] parts = new string[2] { line.Substring(0, index), line.Substring(index + 1) };
                    string key = parts[0].Trim();
                    string value = parts[1].Trim();
                    info.Add(key, value);
                }
                else 
                    _log.WriteText2("DCR::GII", "Invalid line: [" + line + "]");
            }
            return info;
        }

        /// <summary>
        /// Parses a binary PGM header: the P5 marker, width, height and maximum value, separated by
        /// whitespace. It then reads width*height bytes, one per pixel. The maximum value is parsed
        /// only to step past it. ReadToken also consumes the whitespace byte after it, so the pixel
        /// data starts at the next byte. A missing or different marker returns null with width and
        /// height at 0. Non-numeric fields make int.Parse throw, and ReadBytes returns a shorter
        /// array if the output ends early.
        /// </summary>
        private static byte[] ReadBytePgm(Stream stream, out int width, out int height)
        {
            width = height = 0;

            string marker = ReadToken(stream);

            if (string.IsNullOrEmpty(marker))
            {
                _log.WriteText2("GBFPS", "Invalid File - no s");
                return null;
            }

            if (marker != "P5")
            {
                _log.WriteText2("GBFPS", "Invalid File - unexpected start marker [" + marker + "]");
                return null;
            }

            width = int.Parse(ReadToken(stream));
            height = int.Parse(ReadToken(stream));
            int.Parse(ReadToken(stream));

            _log.WriteText2("GBFPS", "About to read...");
            byte[] data = new BinaryReader(stream).ReadBytes(width * height);
            _log.WriteText2("GBFPS", "Finished reading");
            return data;
        }

        /// <summary>
        /// Handles the header the same way as ReadBytePgm, then reads two bytes per pixel, most
        /// significant byte first, as PGM requires for 16-bit samples. For example, bytes 0x01 and
        /// 0x02 give 1*256+2 = 258.
        /// </summary>
        private static ushort[] ReadUShortPgm(Stream stream, out int width, out int height)
        {
            width = height = 0;

            string marker = ReadToken(stream);
            if (string.IsNullOrEmpty(marker))
            {
                _log.WriteText2("GUFPS", "Invalid File - no s");
                return null;
            }

            if (marker != "P5")
            {
                _log.WriteText2("GBFPS", "Invalid File - unexpected start marker [" + marker + "]");
                return null;
            }

            width = int.Parse(ReadToken(stream));
            height = int.Parse(ReadToken(stream));
            int.Parse(ReadToken(stream));

            ushort[] data = new ushort[width * height];

            _log.WriteText2("GUFPS", "About to read...");
            byte[] bytes = new BinaryReader(stream).ReadBytes(width * height * 2);

            for (int i = 0; i < width * height; i++)
            {
                data[i] = (ushort)(bytes[i * 2] * 256 + bytes[i * 2 + 1]);
            }

            // Drops the byte buffer, which is twice the size of the result, and forces a
            // collection before returning.
            bytes = null;
            GC.Collect();

            _log.WriteText2("GUFPS", "Finished reading");
            return data;
        }

        /// <summary>
        /// A non-zero index adds "-s n " at the front, so index 2 with Gray8 gives "-s 2 -d". Index
        /// 0 adds nothing and leaves the converter's default image. The file name and output target
        /// are not included here; StartConverter appends them.
        /// </summary>
        private static string BuildArguments(ConversionMode mode, int imageIndex)
        {
            StringBuilder arguments = new StringBuilder();
            if (imageIndex != 0) arguments.Append("-s " + imageIndex + " ");

            switch (mode)
            {
                case ConversionMode.Gray8: // 8-bit Gray
                    if (!_averagePixels)
                    {
                        arguments.Append("-d");
                    }
                    else
                    {
                        // Averaging
                        arguments.Append("-d -S 13823");        //  Average all pixels 
                    }
                    break;
                case ConversionMode.W8BWM: //W8BWM
                    throw new Exception("W8BWM Format not supported!");
                case ConversionMode.SuperSmall:  //Super small
                    arguments.Append("-d -W -g 1 1 -r 1 1 1 1");
                    break;
                case ConversionMode.Gray16Plane0: //16-bit Gray (Plane 0)
                    arguments.Append("-E -4");
                    break;
                case ConversionMode.Gray16MidTone: //16-bits Gray, MidTone BP, no AWB
                    arguments.Append("-D -6 -W -g 1 1 -r 1 1 1 1 -o 0 -H 0");
                    break;
                case ConversionMode.Gray16MidTonePlane0: //16-bits Gray, Mid BP, No AWB (Plane 0)
                    arguments.Append("-E -6 -W -g 1 1 -r 1 1 1 1 -o 0 -H 0");
                    break;
                case ConversionMode.PtRgb8: //8-bit PtRGB
                    arguments.Append("-q 2 -X 2 -g 2.4 12.92");
                    break;
                case ConversionMode.Ppm8:  //8-bits PPM
                    arguments.Append("-W -q 3 -g 2.4 12.92");
                    break;
                case ConversionMode.Raw16:  //16-bits Raw
                    arguments.Append("-h");
                    break;
                case ConversionMode.StandardRaw16:  //16 bits standard Raw
                    arguments.Append("-h -g 1 1 -r 1 1 1 1");
                    break;
                default:
                    throw new Exception("Unknown Raw Conversion Mode");
            }

            return arguments.ToString();
        }

        // Note:  Only call this with a parameter set that creates STDOUT, i.e. don't include a OUTFILE (-j)
        private static bool RunConverter(string path, string arguments, out Process process, out string error)
        {
            // error is always null on this path. Success means only that StartConverter returned a
            // process, and the caller must then read its standard output and close it.
            error = null;
            process = StartConverter(path, arguments);
            return process != null;
        }
        private static bool RunConversion(string path, int imageIndex, ConversionMode mode, out Process process, out string error)
        {
            return RunConverter(path, BuildArguments(mode, imageIndex), out process, out error);
        }

        /// <summary>
        /// Appends -c and the quoted file path, so the converter writes its image to standard
        /// output for the readers to consume from the returned process. Standard error is checked
        /// only if the process exits within 100 ms; any text there makes this return null. A
        /// process still running at that point is returned without its errors being checked.
        /// </summary>
        private static Process StartConverter(string path, string arguments)
        {
            Process process = new Process();

            process.StartInfo.WorkingDirectory = Directory.GetCurrentDirectory();
            process.StartInfo.FileName = ConverterPath();
            process.StartInfo.Arguments = arguments + " -c \"" + path + "\"";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.StandardOutputEncoding = System.Text.Encoding.UTF8;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo.CreateNoWindow = true;
            _log.WriteText2("DCR(S)", "Running DCRaw with the following params: [" + process.StartInfo.Arguments + "]");

            process.Start();

            _log.WriteText2("DCR(S)", "DCRaw Start() issued");

            // Final check for underlying DCRaw error output
            if (process.WaitForExit(100))
            {
                string error = process.StandardError.ReadToEnd();
                if (!string.IsNullOrEmpty(error))
                {
                    _log.Info("DCRaw(S) returned the following error: [" + error + "]");
                    return null;
                }
            }

            return process;
        }

        /// <summary>
        /// Reads one whitespace-terminated header token. ReadByte returns -1 at end of stream,
        /// which casts to 0xffff, and that case ends the token. A process that closes stdout
        /// early therefore yields a short or empty token.
        /// </summary>
        private static string ReadToken(Stream stream)
        {
            StringBuilder token = new StringBuilder();
            while (true)
            {
                char c = (char)stream.ReadByte();
                if (c == (char)0xffff)
                {
                    _log.WriteText2("DCR(S)", "No data from stream, end of stream reached");
                    break;
                }
                // Whitespace ends the token, so the separator after each header field is consumed
                // with it. If the token starts with a whitespace byte, it comes back empty.
                if (char.IsWhiteSpace(c)) break;
                token.Append(c);
            }

            return token.ToString().Trim();
        }

        /// <summary>
        /// Converts the "input" byte array to an 32 bbp BMP
        /// </summary>
        /// <param name="input">Of length w*h</param>
        /// <param name="w">Width of bitmap</param>
        /// <param name="h">Height of bitmap</param>
        /// <param name="pattern">e.g. RGGB or RG/GB</param>
        /// <returns>A valid 32bpp bitmap instance</returns>
        private static unsafe ttrlt ToBitmap(byte[] input, int w, int h, string pattern)
        {
            _log.WriteText2("GRRGB", "Filter Patter: " + pattern);

            // Sort out pattern
            if(pattern.Contains('/'))
            {
                // A pattern with a slash, such as "RG/GB", is joined into "RGGB" so the block
                // checks below see four letters per 2x2 cell.
                var splits = pattern.Split('/');

                if(splits.Length != 2)
                    throw new Exception("Unable to process raw file - unrecognised filter pattern");

                if(splits[0].Length != 2 && splits[1].Length != 2)
                    throw new Exception("Unable to process raw file - unrecognised filter pattern");

                pattern = splits[0] + splits[1];
            }

            // The pattern must be made of whole 2x2 cells. A longer pattern such as "RGGBRGGB" is
            // accepted only when every four-letter block matches the first, because only that
            // first cell is used.
            if (pattern.Length % 4 != 0) throw new Exception("Invalid filter pattern");

            List<string> blocks = new List<string>();
            for (int x = 0; x < pattern.Length; x += 4)
            {
                blocks.Add(pattern.Substring(x, 4));
            }

            for (int i = 0; i < blocks.Count - 1; i++)
            {
                if (blocks[i] != blocks[i + 1]) throw new Exception("Invalid filter pattern");
            }

            // The first two letters describe even rows and the next two describe odd rows. Only RG
            // or BG are accepted for even rows and GB or GR for odd rows; any other pair throws
            // when the first row of that kind is reached.
            string evenRow = blocks[0].Substring(0, 2);
            string oddRow = blocks[0].Substring(2, 2);

            if (input == null) _log.Info("Error! Null returned from GUIAB!");
            _log.Info("GRRGB 3");
            var output = ttrlt.lr(w, h, NORVOLIO.Drawing.Imaging.PixelFormat.Format32bppArgb);
            if (output == null) _log.Info("Error! No UI created!");
            _log.Info("GRRGB 4");

            // The input has one byte per pixel and no padding, so its row length equals the width.
            // Output rows are stepped by output.tl bytes instead.
            int stride = w; 

            // Pin the input byte array so it does not move in memory
            fixed (byte* p = input)
            {
                for (int row = 0; row < h; row++)
                {
                    for (int col = 0; col < w; col++)
                    {
                        try
                        {
                            var ip = p + (stride * row) + col;
                            // Each output pixel is four bytes, using the same layout as
                            // lttlrlt.CreateBitmap: offset 2 for red, 1 for green, 0 for blue and
                            // 3 for alpha.
                            byte* op = (byte*)(output.rl + (output.tl * row) + (col * 4));
                            // Alpha is set to opaque for every pixel, including sites that no case
                            // below writes a colour to.
                            op[3] = 255;

                            // Even rows handle RG and BG. On odd rows only the non-green sites
                            // write: blue at odd columns for GB, and red at odd columns for GR.
                            // Green on odd rows is never written.
                            if (row % 2 == 0)
                            {
                                // For RG, even columns are red and odd columns green. For BG, even
                                // columns are blue and odd columns green.
                                switch (evenRow)
                                {
                                    case "RG":
                                        if (col % 2 == 0)
                                            Interpolate(op, *ip, 2, output.tl, 4, col, row);
                                        else
                                            Interpolate(op, *ip, 1, output.tl, 4, col, row);
                                        break;
                                    case "BG":
                                        if (col % 2 == 0)
                                            Interpolate(op, *ip, 0, output.tl, 4, col, row);
                                        else
                                            Interpolate(op, *ip, 1, output.tl, 4, col, row);
                                        break;
                                    default:
                                        throw new Exception("Unhandled filter pattern");
                                }
                            }
                            else
                            {
                                switch (oddRow)
                                {
                                    case "GB":
                                        if (col % 2 != 0)
                                            Interpolate(op, *ip, 0, output.tl, 4, col, row);
                                        break;
                                    case "GR":
                                        if (col % 2 != 0)
                                            Interpolate(op, *ip, 2, output.tl, 4, col, row);
                                        break;
                                    default:
                                        throw new Exception("Unhandled filter pattern");
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Logs the failing pixel position and rethrows, so the caller still
                            // gets the original exception.
                            _log.Info("DCRaw Exception (" + e.Message + ") at x=" + col + ", y=" + row);
                            throw;
                        }
                    }
                }
            }
            _log.Info("GRRGB 5");
            return output;
        }

        /// <summary>
        /// Writes the sample into channel pi_RGB of the current pixel, then fills that channel in
        /// earlier pixels by averaging. With xStep 4, screenUp steps back one pixel in the same
        /// row, screenUpp steps back two, and output_Stride steps back one row. ToBitmap passes the
        /// column as y_Screen and the row as x_Screen. So the first fill needs column 2 or more,
        /// and the second also needs row 2 or more.
        /// </summary>
        private static unsafe void Interpolate(byte* op_Screen, byte input, int pi_RGB, int output_Stride, int xStep, int y_Screen, int x_Screen)
        {
            int screenUp = xStep;
            int screenUpp = xStep * 2;

            op_Screen[pi_RGB] = input;
            if (y_Screen >= 2)
            {
                // Example: an input of 200 and 100 in the pixel two to the left gives (200+100)/2
                // = 150 in the pixel between them. Integer division drops any half.
                int upVal = (input + (op_Screen - screenUpp)[pi_RGB]) / 2;
                (op_Screen - screenUp)[pi_RGB] = (byte)upVal;
            }

            if (x_Screen >= 2 && y_Screen >= 2)
            {
                // The pixel one row up gets the mean of this sample and the sample two rows up.
                int upLeftVal = (input + (op_Screen - output_Stride * 2)[pi_RGB]) / 2;
                (op_Screen - output_Stride)[pi_RGB] = (byte)upLeftVal;

                // The pixel one row up and one to the left gets the mean of two averages.
                // aboveLeftVal averages the row above at columns col-2 and col. aboveRightVal
                // averages column col-1 at rows row and row-2.
                int aboveLeftVal = ((op_Screen - output_Stride - screenUpp)[pi_RGB] + (op_Screen - output_Stride)[pi_RGB]) / 2;

                int aboveRightVal = ((op_Screen - screenUp)[pi_RGB] + (op_Screen - output_Stride * 2 - screenUp)[pi_RGB]) / 2;

                (op_Screen - output_Stride - screenUp)[pi_RGB] = (byte)((aboveLeftVal + aboveRightVal) / 2);

            }
        }

        /// <summary>
        /// Public and static, so it needs a registered converter path but no instance. Returns null
        /// with width and height at 0 when the converter fails to start or reports an error early.
        /// Also returns null when ReadBytePgm rejects the header.
        /// </summary>
        public static byte[] llr(string path, int imageIndex, out int width, out int height)       // full res byte out
        {
            width = height = 0;


            // Run the DCRaw Process with the given arguments
            if (!RunConversion(path, imageIndex, ConversionMode.Gray8, out Process process, out _)) return null;

            // Read all bytes out of stdout (this will output a .NET Array)
            var stream = process.StandardOutput.BaseStream;

            // The process is closed only after the pixel data is in memory, because the data is
            // read from its output stream.
            byte[] data = ReadBytePgm(stream, out width, out height);

            // Cleanup
            process.Close();
            process.Dispose();

            return data;
        }

        /// <summary>
        /// Follows the same steps as llr but uses the Gray16Plane0 conversion, decoded by
        /// ReadUShortPgm into one ushort per pixel.
        /// </summary>
        private ushort[] ExtractRaw16(string path, int imageIndex, out int width, out int height)       // full res ushort out
        {
            width = height = 0;

            // Run the DCRaw Process with the given arguments
            if (!RunConversion(path, imageIndex, ConversionMode.Gray16Plane0, out Process process, out _)) return null;

            // Read all bytes out of stdout (this will output a .NET Array)
            var stream = process.StandardOutput.BaseStream;

            ushort[] data = ReadUShortPgm(stream, out width, out height);

            // Cleanup
            process.Close();
            process.Dispose();

            return data;
        }

        #endregion
    }
}
