/*
 * Holds one process-wide key/value configuration parsed from text of key=value lines and gives
 * typed access to it. ReadConfig passes the text to UpdateConfig, which fills the shared RawConfig
 * dictionary and sets State, then applies IgnoreConfig and records the config file's directory.
 * Every typed getter goes through Str, which upper-cases the key and trims the value, and yields
 * null for an absent key; malformed values either throw or log and return null, depending on the
 * getter. SetValue can add values before or after a read, and init clears everything.
 */
using NORVOLIO.Debugging;
using System.Drawing;
using System;
using System.IO;
using System.Net;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace NORVOLIO;

/// <summary>
/// Load configuration file, 'focal.config'
/// </summary>
class FoCalConfig {
  private const char SECTION_DELIMITER = ',';

  private static Logger logger = LogManager.GetCurrentClassLogger();

  /// <summary>
  /// Lazy with a factory initializes thread-safely by default, so the private constructor runs
  /// once, on first access to Instance.
  /// </summary>
  private static readonly Lazy<FoCalConfig> lazy = new Lazy<FoCalConfig>(() => new FoCalConfig());

  public static FoCalConfig Instance {
    get { return lazy.Value; }
  }

  private FoCalConfig() {
    this.init();
  }

  /// <summary>
  /// Also run by the constructor; calling it later discards every stored value, including those
  /// from SetValue.
  /// </summary>
  public void init() {
    this.RawConfig = new ConcurrentDictionary<string, string>();
    this.State = ConfigState.DEFAULT;
  }

  private ConcurrentDictionary<string, string> RawConfig;

  /// <summary>
  /// Null after a clean parse; after a parse with errors it holds the collected error messages.
  /// </summary>
  public string Filename { get; private set; }

  public ConfigState State { get; private set; }

  /// <summary>
  /// Set only by ReadConfig when a file name is given; FileName resolves relative values against
  /// it.
  /// </summary>
  private string ConfigDirectory;

  public bool ConfigLoaded { get {
    return this.State == ConfigState.LOADED;
  }}

  #region Read Config

  private void ReportError(System.Text.StringBuilder buffer, int Lines, string Line, string Error) {
    buffer.Append($"Error at line {Lines}: {Error} (Line=[{Line}]");
  }

  // Parse and Update RawConfig
  private void UpdateConfig(string jsonText) {
    // Entries merge into the existing RawConfig rather than replacing it, and Lines counts every
    // physical line, blank and comment lines included, so error messages point at real file lines.
    this.Filename = null;
    int Lines = 0;
    StringBuilder ErrorBuffer = new StringBuilder();

    using (StringReader reader = new StringReader(jsonText)) {
      for(;;) {
        Lines++;
        String line = reader.ReadLine();

        // Any reported error gives ERROR, yet the valid pairs already stored stay readable through
        // the getters.
        if (line == null) {
          if (ErrorBuffer.Length > 0) {
            this.Filename = ErrorBuffer.ToString();
            this.State = ConfigState.ERROR;
          } else {
            this.State = ConfigState.LOADED;
          }
          return;
        }

        line = line.Trim();
        if (String.IsNullOrEmpty(line)) {
          continue;
        }

        if (line.StartsWith("#")) {
          continue;
        }

        int commentPos = line.IndexOf('#');
        if (commentPos != -1) {
          line = line.Substring(0, commentPos);
        }

        List<string> sections = new List<string>();

        // Several pairs may share a line, and text from the first '#' on is cut: 'a=1; b = 2 # x'
        // yields sections 'a=1' and 'b = 2', stored as A=1 and B=2.
        if (line.Contains(";") == true) {
          foreach (string s in line.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) {
            string s2 = s.Trim();
            if (!String.IsNullOrEmpty(s2)) {
              sections.Add(s2);
            }
          }
        } else {
          sections.Add(line); // Use whole line, without ';' delimitation
        }

        foreach(string section in sections) {
          int i = section.IndexOf('=');
          if (i == -1) {
            this.ReportError(ErrorBuffer, Lines, section, "Missing \"=\"");
            continue;
          }
          // Only the first '=' splits, so 'k=a=b' stores key K with value 'a=b'.
          var (Key, Value) = (section.Substring(0, i), section.Substring(i + 1));

          Key = Key.Trim();
          Value = Value.Trim();

          if (String.IsNullOrEmpty(Key)) {
            this.ReportError(ErrorBuffer, Lines, section, "Key cannot be empty");
            continue;
          }

          // Keys are stored upper-case so lookups ignore case; a repeated key keeps the later
          // value and logs a warning.
          this.RawConfig.AddOrUpdate(Key.ToUpper(), Value, (k, v) => {
            // Key already present
            logger.Warning("Updating config value [" + Key + "] from file value [" + v + "] to property value: [" + Value + "]");
            return Value;
          });
        }
      }
    }
  }

  /// <summary>
  /// Returns true on a clean load, or when IgnoreConfig is true, which discards every value,
  /// returns State to DEFAULT and skips setting ConfigDirectory; an IgnoreConfig value that is not
  /// a recognised boolean throws from here.
  /// </summary>
  public bool ReadConfig(string jsonText, string CfgFileName = null) {
    this.UpdateConfig(jsonText);

    if (this.State == ConfigState.LOADED) {
      bool? ignoreConfig = Bool("IgnoreConfig");
      if (ignoreConfig.GetValueOrDefault()) {
          RawConfig = null;
          State = ConfigState.DEFAULT;
        return true;
      }
    }

    if (CfgFileName != null) {
      ConfigDirectory = Path.GetDirectoryName(CfgFileName);
      logger.Info("Config file directory set to " + ConfigDirectory);
    }

    return this.State == ConfigState.LOADED;
  }

  #endregion

  /// <summary>
  /// With append false an existing key wins and the request is only logged; with append true the
  /// value replaces any existing one. RawConfig is recreated if IgnoreConfig set it to null.
  /// </summary>
  public void SetValue(string Key, string Value, bool append) {
    string reportedValue = Value;
    this.RawConfig ??= new ConcurrentDictionary<string, string>();
    string upperKey = Key.ToUpper();
    if (!append && this.RawConfig.ContainsKey(upperKey)) {
      // If value original file also has initial (key) value
      logger.Info("Request to set " + Key + " ignored as it already exists");
      return;
    }
    this.RawConfig.AddOrUpdate(upperKey, reportedValue, (k,v) => {
      reportedValue = Value;
      return Value;
    });
    logger.Info("Value " + Key + " set to " + reportedValue);
  }

  private bool TryResolve(string Key, out string Value) {
    Value = this.Str(Key);
    if (Value == null)
      return false;
    return true;
  }

  /// <summary>
  /// A missing key gives null, but a value its TypeConverter rejects raises an exception, so
  /// callers must handle both outcomes.
  /// </summary>
  private T? Resolve<T>(string Key) where T : struct {
    if (TryResolve(Key, out string Value) == false)
      return null;
    try {
      TypeConverter tc = TypeDescriptor.GetConverter(typeof(T));
      if (tc == null) {
        logger.Warning($"No converter for type {typeof(T)} for key {Key}, value={Value}");
        return null;
      }
      return (T)tc.ConvertFromString(Value);

    } catch (System.Exception) {
      logger.Warning($"Exception thrown converting {typeof(T)} for key {Key}, value={Value}");
      throw new System.Exception($"Cannot convert {typeof(T)} for key {Key}, value={Value}");
    }
  }

  /// <summary>
  /// Splits on ',' and converts each piece, e.g. '3,5' gives {3, 5}; one bad piece throws for the
  /// whole list.
  /// </summary>
  private T[] ResolveList<T>(string Key)  {
    if (TryResolve(Key, out string Value) == false)
      return null;

    TypeConverter tc = TypeDescriptor.GetConverter(typeof(T));
    if (tc == null) {
      logger.Warning($"No converter for list type {typeof(T)} for key {Key}, value={Value}");
      return null;
    }

    string[] values = Value.Split(',');
    if (values == null || values.Length == 0)
      return null;

    T[] list = new T[values.Length];
    for (int i = 0; i < list.Length; i++) {
      try {
        list[i] = (T)tc.ConvertFromString(values[i]);
      } catch (System.Exception) {
        logger.Warning($"Exception thrown converting {typeof(T)} for key {Key}, value={Value}");
        throw new System.Exception($"Cannot convert {typeof(T)} for key {Key}, value={Value}");
      }
    }
    return  list;
  }

  /// <summary>
  /// A relative value joins the config directory, e.g. directory '/opt/app' and value 'fw.xml' give
  /// '/opt/app/fw.xml' on Unix; rooted values, or any value read before a directory was recorded,
  /// come back unchanged.
  /// </summary>
  public string FileName(string Key) {
    string Value = this.Str(Key);
    if (Value == null) {
      return null;
    }

    if (Path.IsPathRooted(Value) || string.IsNullOrEmpty(this.ConfigDirectory))
      return Value;

    string updatedValue = Path.Combine(this.ConfigDirectory, Value);
    logger.Info($"Updating filename for {Key} from {Value} to {updatedValue}");

    return updatedValue;
  }

  /// <summary>
  /// The key is upper-cased to match storage and the value trimmed, so surrounding spaces never
  /// reach the typed getters.
  /// </summary>
  public string Str(string Key) {
    if (RawConfig == null) {
      return null;
    }
    string Value = null;
    if (RawConfig.TryGetValue(Key.ToUpper(), out Value)) {
      return Value?.Trim();
    }
    return null;
  }

  /// <summary>
  /// Matches the value against the caller's keys using that dictionary's comparer; an unknown value
  /// logs a warning and returns null instead of throwing.
  /// </summary>
  public T? Enum<T>(string Key, Dictionary<string, T> values) where T : struct {
    if (values == null)
      return null;
    string Value = this.Str(Key);
    if (Value == null)
      return null;
    if (values.TryGetValue(Value, out T rValue))
      return rValue;
    logger.Warning("Invalid enum value (" + Value + ") for " + Key);
    return null;
  }

  public string Enum(string Key, Dictionary<string, string> values) {
    if (values == null)
      return null;
    string Value = this.Str(Key);
    if (Value == null)
      return null;
    if (values.TryGetValue(Value, out string rValue))
      return rValue;
    logger.Warning("Invalid enum value (" + Value + ") for " + Key);
    return null;
  }

  public int? Int(string Key) {
    return Resolve<int>(Key);
  }

  public uint? UInt(string Key) {
    return Resolve<uint>(Key);
  }

  public float? Float(string Key) {
    return Resolve<float>(Key);
  }

  public double? Double(string Key) {
    return Resolve<double>(Key);
  }

  /// <summary>
  /// Accepts 0/1, false/true and no/yes in any case; any other value, including an empty one,
  /// throws.
  /// </summary>
  public bool? Bool(string Key) {
    if (TryResolve(Key, out string Value) == false)
      return null;

    switch (Value.ToUpper()) {
    case "0":
    case "FALSE":
    case "NO":
      return false;
    case "1":
    case "TRUE":
    case "YES":
      return true;
    default:
      throw new Exception($"Invalid boolean value for key=\"{Key}\", value=[{Value}]");
    }
  }

  /// <summary>
  /// Expects exactly two integers, e.g. '640,480' gives 640 by 480; an empty value, a third part or
  /// a non-number throws.
  /// </summary>
  public Size? Size(string Key) {
    if (TryResolve(Key, out string Value) == false)
      return null;

    if (String.IsNullOrEmpty(Value))
      throw new Exception($"Missing value for key={Key}");

    string[] Values = Value.Split(',');
    if (Values != null && Values.Length == 2 && Int32.TryParse(Values[0], out int x) && Int32.TryParse(Values[1], out int y))
      return new Size(x, y);
    throw new Exception($"Invlalid value for key={Key}, value={Value}");
  }

  /// <summary>
  /// Expects 'address:port' split on ':', so an address that itself contains ':' yields more than
  /// two parts and returns null; malformed parts are logged and return null, though a port outside
  /// 0 to 65535 still makes the IPEndPoint constructor throw.
  /// </summary>
  public IPEndPoint IPEndPoint(string Key) {
    if (TryResolve(Key, out string Value) == false)
      return null;

    string[] Values = Value.Split(':');
    if (Values == null || Values.Length != 2) {
      logger.Error("Invalid IPEndPoint: " + Value);
      return null;
    }

    if (System.Net.IPAddress.TryParse(Values[0], out IPAddress add) == false) {
      logger.Error("Cannot parse address: " + Value);
      return null;
    }

    if (int.TryParse(Values[1], out int port) == false) {
      logger.Error("Cannot parse port: " + Value);
      return null;
    }

    return new System.Net.IPEndPoint(add, port);
  }

  public int[] IntList(string Key) {
    return ResolveList<int>(Key);
  }

  public uint[] UIntList(string Key) {
    return ResolveList<uint>(Key);
  }

  public float[] FloatList(string Key) {
    return ResolveList<float>(Key);
  }

  public double[] DoubleList(string Key) {
    return ResolveList<double>(Key);
  }

  public Point? Point(string Key) {
    int[] values = IntList(Key);
    if (values == null)
      return null;
    if (values.Length != 2)
      throw new Exception($"Invalid Point value for key='{Key}'");
    return new Point(values[0], values[1]);
  }

  public PointF? PointF(string Key) {
    float[] values = FloatList(Key);
    if (values == null)
      return null;
    if (values.Length != 2)
      throw new Exception($"Invalid PointF value for key='{Key}'");
    return new PointF(values[0], values[1]);
  }

  /// <summary>
  /// Each value is a bit index: '0,3,5' gives 1|8|32 = 41 (0x29). C# masks a uint shift count to
  /// its low five bits, so index 32 sets bit 0 again.
  /// </summary>
  private uint? AsBits(int[] values) {
    if (values == null)
      return null;
    uint bits = 0;
    foreach(int bit in values) {
      bits |= 1u << bit;
    }
    return bits;
  }

  public uint? BitFlags(string Key) {
    return AsBits(IntList(Key));
  }

  /// <summary>
  /// DEFAULT before any read or after IgnoreConfig, LOADED after an error-free parse, ERROR when
  /// any pair failed to parse.
  /// </summary>
  public enum ConfigState {
    DEFAULT,
    LOADED,
    ERROR
  };
}
