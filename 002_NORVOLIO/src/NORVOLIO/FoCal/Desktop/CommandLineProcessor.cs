/*
 * Parses the startup arguments once, in the constructor, into read-only settings: "reset" and
 * "noconfig" flags, a "uiport" integer and a "logdir" string, each value given as name=value.
 * Option names are matched case-insensitively after trimming. A lone argument that names an
 * existing file is also kept as SingleExistingFile. Every argument is tested against every option,
 * so one argument can set at most one thing but can be tried by all four checks.
 */
using System.IO;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Desktop
{
    internal class CommandLineProcessor
    {
        public bool DontLoadConfig { get; }
        public bool ResetSettings { get; }

        public int? UIPort { get; }

        public string LogDir { get; }

        public string SingleExistingFile{ get; }

        public CommandLineProcessor(string[] args)
        {
            // Only a lone argument is treated as a possible file path; any exception from the
            // existence check is swallowed, which leaves SingleExistingFile null.
            if (args != null && args.Length == 1)
                {
                    string s = args[0];
                    try
                        {
                            if (System.IO.File.Exists(s))
                    {
                        SingleExistingFile = s;
                    }
                        }
                    catch
                        {
                            //Swallow exception
                        }
                }
            // Each argument is checked against all options, and a repeated option keeps the last
            // match, e.g. "uiport=1 uiport=2" leaves UIPort at 2.
            foreach (var a in args)
                {
                if (ActiveFlag(a, "reset"))
                    {
                    ResetSettings = true;
                    }
                if (ActiveFlag(a, "noconfig"))
                    {
                    DontLoadConfig = true;
                    }
                int p;
                if (TryGetInt(a, "uiport", out p))
                    {
                    UIPort = p;
                    }
                string logDir;
                if (TryGetString(a, "logdir", out logDir))
                    {
                    LogDir = logDir;
                    }
                }
        }

        private bool TryGetInt(string arg, string paramName, out int value)
        {
            value = 0;
            if (string.IsNullOrEmpty(arg))
            {
                return false;
            }
            // Splitting on every '=' rejects a value that itself contains '=', e.g. "uiport=80=1"
            // gives three parts and returns false.
            var arr = arg.Split('=');
            if (arr.Length != 2)
            {
                return false;
            }
            // The name is trimmed but the value is passed to int.TryParse as is, which with its
            // default style accepts surrounding whitespace, so "UIPort = 8080" still yields 8080.
            return string.Compare(arr[0].Trim(), paramName, true) == 0 && int.TryParse(arr[1], out value);
        }

        private bool TryGetString(string arg, string paramName, out string value)
        {
            value = null;
            if (string.IsNullOrEmpty(arg))
            {
                return false;
            }
            // Unlike TryGetInt, only the first '=' separates name from value, so a value such as a
            // path may contain '='; the value is not trimmed and may be empty.
            int idx = arg.IndexOf('=');
            if (idx == -1)
            {
                return false;
            }
            if (string.Compare(arg.Substring(0, idx).Trim(), paramName, true) == 0)
                {
                value = arg.Substring(idx + 1);
                return true;
                }
            return false;
        }

        private bool ActiveFlag(string arg, string flagName)
        {
            if (string.IsNullOrEmpty(arg))
            {
                return false;
            }
            // Any leading or trailing '/' and '-' characters are stripped, so "-reset", "--reset",
            // "/RESET" and "reset" all match "reset".
            if (string.Compare(arg.Trim().Trim(new char[] { '/', '-' }), flagName, true) == 0)
            {
                return true;
            }
            return false;
        }

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
   }
}
