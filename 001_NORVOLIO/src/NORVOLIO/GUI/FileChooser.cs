/*
 * Wraps a dialog function supplied by the caller. Each method fills a fresh Config describing the
 * chooser, calls the function, and interprets its array result, where null means no selection.
 * Methods returning a single path treat any other count than one as no result.
 */
using System;
using System.Text;

using NORVOLIO.Debugging;

namespace NORVOLIO.GUI;

public class FileChooser
{
	private static readonly Logger log = LogManager.GetCurrentClassLogger();
	/// <summary>
	/// Takes the Config and returns the chosen paths, or null.
	/// </summary>
	private readonly Func<Config, string[]> showFileChooserFn;

	public FileChooser(Func<Config,string[]> showFileChooserFn)
	{
		this.showFileChooserFn = showFileChooserFn;
	}

	public string GetFolder(string initialDir, string title, bool showNewFolderButton)
	{
		Config config = new Config();
		config.ChooserType = Types.FolderChooser;
		config.InitialPath = initialDir;
		config.Title = title;
		config.ShowNewFolderButton = showNewFolderButton;
		
		string[] retList = this.showFileChooserFn(config);

		if(retList == null)
		{
			return null;
		}

		// An empty array or several paths are logged and turned into null, so callers need only a
		// null check.
		if(retList.Length != 1)
		{
			log.Error("(Folder) Should have one filename, but there are: " + retList.Length);
			return null;
		}

		return retList[0];
	}

	public string[] GetMultipleForOpen(string initialDir, string title, string filter)
	{
		Config config = new Config();
		config.ChooserType = Types.OpenFileChooser;
		config.InitialPath = initialDir;
		config.Title = title;
		config.Filter = filter;
		config.Multiselect = true;

		// An empty array is passed back unchanged, unlike in the single-path methods.
		string[] retList = this.showFileChooserFn(config);
		if(retList == null)
		{
			return null;
		}
		
		// filenames in [0]..[n-1]
		return retList;
	}

	public string GetForOpen(string initialDir, string title, string filter)
	{
		Config config = new Config();
		config.ChooserType = Types.OpenFileChooser;
		config.InitialPath = initialDir;
		config.Title = title;
		config.Filter = filter;
		config.Multiselect = false;

		string[] retList = this.showFileChooserFn(config);
		if(retList == null)
		{
			return null;
		}

		if(retList.Length != 1)
		{
			log.Error("Should have one filename, but there are: " + retList.Length);
			return null;
		}

		return retList[0];
	}

	public string SuggestAndGetSave(string title, string filename, string filter)
	{
		// Passes DateTime.MinValue with prependDate false, so the date is never formatted.
		return this.SuggestAndGetSave(DateTime.MinValue, title, false, filename, filter);
	}

	public string SuggestAndGetSave(DateTime dataDateTime, string title, bool prependDate, string filename, string filter)
	{
		StringBuilder sb = new StringBuilder();

		if(prependDate)
		{
			// Converts to local time and writes a two-digit year, month, day, an underscore, hour,
			// minute, second and a trailing underscore, so the given filename follows directly.
			sb.Append(dataDateTime.ToLocalTime().ToString("yyMMdd_HHmmss_"));
		}

		sb.Append(filename);

		string suggestedFilename = rlrtlt.l(sb.ToString(), false);
		
		Config config = new Config();
		config.ChooserType = Types.SaveFileChooser;
		config.Title = title;	
		config.Filter = filter;
		// For the save chooser the suggested file name goes into InitialPath instead of a
		// directory.
		config.InitialPath = suggestedFilename;
		
		string[] retList = this.showFileChooserFn(config);
		
		// not cancelled and only one result
		if(retList != null && retList.Length == 1)
		{
			return retList[0];
		}
		
		return null;
	}

	public class Config
	{
		public Types ChooserType;
		public string InitialPath;
		public string Title;
		public string Filter;
		public bool Multiselect;
		public bool ShowNewFolderButton;
	}

	public enum Types
	{
		OpenFileChooser,
		SaveFileChooser,
		FolderChooser
	}
}

public class GUIDefs
{
	// DialogResults
	public enum DialogResult
	{
		None,
		OK,
		Cancel,
		Abort,
		Retry,
		Ignore,
		Yes,
		No
	}

	// MsgBoxButtons
	public enum MsgBoxButtons
	{
		/// <summary>
		/// Button values use only the low three bits and icon values only bits four to six, so one
		/// of each can be ORed into a single integer without overlap.
		/// </summary>
		OK      = 0x0,
		OKCancel = 0x1,
		YesNoCancel = 0x3,
		YesNo = 0x4,
	}

	// MsgBoxIcon
	public enum MsgBoxIcon
	{
		None = 0x0,
		Error    = 0x10,
		Question = 0x20,
		Warning  = 0x30,
		Information = 0x40,
	}
}
