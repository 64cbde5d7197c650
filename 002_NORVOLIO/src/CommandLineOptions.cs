using NORVOLIO.Debugging;
using System.IO;

internal sealed class CommandLineOptions {
    private static readonly Logger log = LogManager.GetCurrentClassLogger();
    private readonly bool showHelp;
    private readonly bool showVersion;
    private readonly int? timeout;
    private readonly string name;
    private readonly string filePath;
    public bool ShowHelp => showHelp;
    public bool ShowVersion => showVersion;
    public int? Timeout => timeout;
    public string Name => name;
    public string FilePath => filePath;

    /// <summary>
    /// A single argument that names an existing file becomes FilePath. It is still scanned as a
    /// switch below, so it can set other options as well.
    /// </summary>
    public CommandLineOptions(string[] args) {
        if (args != null && args.Length == 1) {
            string path = args[0];
            try {
                if (File.Exists(path)) {
                    filePath = path;
                }
            } catch {
                //ignored
            }
        }
        // For timeout and name, a later argument overrides an earlier one. Switches only ever turn
        // on.
        foreach (string arg in args) {
            if (IsSwitch(arg, StringTable.Lookup(22095))) {
                showVersion = true;
            }
            if (IsSwitch(arg, StringTable.Lookup(22197))) {
                showHelp = true;
            }
            if (TryGetInt(arg, StringTable.Lookup(22206), out int intValue)) {
                timeout = intValue;
            }
            if (TryGetString(arg, StringTable.Lookup(22255), out string stringValue)) {
                name = stringValue;
            }
        }
    }

    private bool TryGetInt(string arg, string key, out int value) {
        value = 0;
        if (string.IsNullOrEmpty(arg)) {
            return false;
        }
        // Splitting on every '=' rejects values that contain '='. For example, "x=1=2" gives three
        // parts and fails.
        string[] param = arg.Split('=');
        if (param.Length != 2) {
            return false;
        }
        return string.Compare(param[0].Trim(), key, ignoreCase: true) == 0 && int.TryParse(param[1], out value);
    }

    private bool TryGetString(string arg, string key, out string value) {
        value = null;
        if (string.IsNullOrEmpty(arg)) {
            return false;
        }
        int num = arg.IndexOf('=');
        if (num == -1) {
            return false;
        }
        if (string.Compare(arg[..num].Trim(), key, ignoreCase: true) == 0) {
            // Everything after the first '=' is kept untrimmed, so "key= a=b" yields " a=b".
            value = arg[(num + 1)..];
            return true;
        }
        return false;
    }

    private bool IsSwitch(string arg, string key) {
        if (string.IsNullOrEmpty(arg)) {
            return false;
        }
        // Leading and trailing runs of '/' and '-' are stripped, so "--v", "/v" and "v-" all match
        // "v".
        if (string.Compare(arg.Trim().Trim('/', '-'), key, ignoreCase: true) == 0) {
            return true;
        }
        return false;
    }
}
