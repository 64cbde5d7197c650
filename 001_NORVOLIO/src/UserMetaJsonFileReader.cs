global using lrrrl = UserMetaJsonFileReader;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORVOLIO.Debugging;


/// <summary>
/// Read user (client, start etc) specific configuration data to constrain config sets to generate from metadata
/// </summary>
class UserMetaJsonFileReader
{
    #region fields
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private readonly Dictionary<int, trlllr> _files;
    private readonly string _metaFilePath;
    private readonly Dictionary<int, string> _filePaths;

    private const string MetaJsonFileName = "meta.json";
    private trlrrr _userConfig;
    private List<string> _errors;


    #endregion fields

    #region props
    /// <summary>
    /// Gets the user config from the data files...
    /// </summary>
    public trlrrr UserConfig
    {
        get
        {
            return _userConfig;
        }

        private set
        {
            _userConfig = value;
        }
    }

    /// <summary>
    /// A List of any error messages.
    /// Empty (but not NULL) if all is well
    /// </summary>
    public List<string> Errors
    {
        get { return _errors; }
        private set { _errors = value; }
    }



    /// <summary>The user config read by Process (as the file list keeps it).</summary>
    public trlrrr rr => UserConfig;

    #endregion props


    #region private methods
    private void AddError(string message)
    {
        Log.Error(message);
        // Errors stays null until the first message is added.
        if (Errors == null)
        {
            Errors = new List<string>();
        }
        Errors.Add(message);
    }
    #endregion private methods

    #region Construction
    /// <summary>
    /// Initializes a new instance of the <see cref="UserMetaJsonFileReader"/> class from the
    /// specified map of source files.
    /// </summary>
    /// <param name="files"> The map of input files to process.</param>
    /// <param name="pmf">   Optional meta.json config file to use (rather than try to find it).</param>
    /// <exception cref="ArgumentNullException">Thrown when <paramref name="files"/> is
    /// <see langword="null"/>.</exception>
    public UserMetaJsonFileReader(Dictionary<int, trlllr> files, string pmf)
    {
        // Only null is rejected here; an empty map is accepted and reported by Process.
        _files = files ?? throw new ArgumentNullException("No files are supplied");
        // Entries with a null value keep their key with a null path, so every key of the input map
        // appears here.
        _filePaths = _files.ToDictionary(kv => kv.Key, kv => kv.Value?.rllr);
        // An explicitly given path is used as is, without checking that it exists; read failures
        // surface later in Process.
        if (string.IsNullOrEmpty(pmf))
        {
            _metaFilePath = FindMetaJsonFile();
        }
        else
        {
            _metaFilePath = pmf;
        }
    }
    #endregion Construction

    #region methods
    /// <summary>
    /// Get file named meta.json in the unique directory of input files (if any)
    /// </summary>
    /// <returns>MetaJson full path if found....</returns>
    private string FindMetaJsonFile()
    {
        // A null or unrooted path gives a null directory, which still counts as one distinct
        // entry, so mixed or missing paths make the count differ from one.
        var uniqDirs = _filePaths.Select(l => Path.GetDirectoryName(l.Value)).Distinct();

        // The file is only looked for when every input shares one directory; an empty map or files
        // spread over several directories yield no path.
        if (uniqDirs.Count() == 1)
        {
            string dirName = uniqDirs.First();
            string possUserFile = Path.Combine(dirName, MetaJsonFileName);
            if (File.Exists(possUserFile))
            {
                Log.Success("User meta config found at " + possUserFile);
                return possUserFile;
            }
            else
            {
                Log.Info($"No user metadata config file found in {dirName}");
            }
        }
        return null;

    }

    /// <summary>
    /// Returns null when there is nothing to report, including when no files or no config file are
    /// present; otherwise the collected errors or the validation warnings.
    /// </summary>
    public IEnumerable<string> Process()
    {
        if (_files.Count() == 0)
        {
            Log.Warning("No files to process");
            return null;
        }

        if (string.IsNullOrEmpty(_metaFilePath))
        {
            Log.Info("Not processing user config data as no config file is specified/found");
            return null;
        }

        string rfData = null;

        try
        {
            rfData = File.ReadAllText(_metaFilePath);
        }
        catch (Exception e)
        {
            AddError(string.Format(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.lrtl, _metaFilePath, e.Message));
            return Errors;
        }

        // An empty file is reported as an error rather than parsed.
        if (string.IsNullOrEmpty(rfData))
        {
            AddError(string.Format(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.lrrl, _metaFilePath));
            return Errors;
        }

        try
        {
            // A null result means the parse failed and parseError carries the reason; thrown
            // exceptions are caught separately below.
            UserConfig = trlrrr.l(rfData, out string parseError);
            if (UserConfig == null)
            {
                AddError(parseError);
                return Errors;
            }
        }
        catch (Exception e)
        {
            AddError(string.Format(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.lrrt, _metaFilePath, e.Message));
            return Errors;
        }

        // Validation warnings are returned directly and are not added to Errors or logged here.
        if (!UserConfig.r(_files.Values, out var warns))
        {
            return warns;
        }

        return null;
    }

    public IEnumerable<string> t() => Process();
    #endregion methods
}
