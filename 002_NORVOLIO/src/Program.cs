/*
 * Starts the desktop app in a fixed order: it installs crash handlers, checks for WebView2,
 * repairs or migrates user settings, starts logging, reads the command line, initializes the UI
 * module and then runs the main form. A failed startup check shows a dialog and exits with its own
 * code: -999, -998 or 1. A fatal unhandled exception exits with 2. A normal close exits with 0.
 * The static logger stays null until logging starts, so code that may run earlier reaches it with
 * a null-conditional call.
 */
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.Debugging;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

static class Program
{
	static Logger logger;


	[STAThread]
	static void Main(string[] args)
	{
		// Set before any window is created, so exceptions on the UI thread go to ThreadException
		// instead of the default dialog.
		Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

		//Capture uncaught UI thread and background exceptions before startup
		Application.ThreadException += (sender, e) => HandleUnhandledException(e.Exception);
		AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
			HandleUnhandledException(e.ExceptionObject as Exception);
		// Unobserved task exceptions are only logged, not treated as fatal; before logging starts
		// they are dropped.
		TaskScheduler.UnobservedTaskException += (sender, e) =>
			logger?.Exception(e.Exception, "Unobserved task exception");

		//Check if Microsoft WebView2 is installed
		if (!IsWebView2Installed())
		{
			MessageBox.Show("This version of FoCal requires Microsoft Edge WebView2.\n" +
			                "Microsoft Edge WebView2 comes with Windows 10 and 11 but needs special installation on earlier versions.\n" +
			                "FoCal will now exit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			Environment.Exit(-999);
			return;
		}

		//Check WebView2 runtime availability
		String webViewVersion = null;
		// GetAvailableBrowserVersionString throws when no runtime exists, so webViewVersion stays
		// null and the prompt below runs.
		try
		{
			//Get available WebView2 runtime version
			webViewVersion = Microsoft.Web.WebView2.Core.CoreWebView2Environment.GetAvailableBrowserVersionString();
		}
		catch (Microsoft.Web.WebView2.Core.WebView2RuntimeNotFoundException)
		{
			//WebView2 runtime is not installed
		}

		//If WebView2 runtime is missing, prompt to download and exit
		if (webViewVersion == null)
		{
			DialogResult result = MessageBox.Show(
				"This version of FoCal requires Microsoft Edge WebView2 runtime which could not be found on this system.\n" +
				"Would you like to open the download page?",
				"Error",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Error
			);

			if (result == DialogResult.Yes)
			{
				Process.Start(new ProcessStartInfo("https://developer.microsoft.com/en-us/microsoft-edge/webview2/")
				{
					UseShellExecute = true
				});
			}

			// Exits whether or not the user opened the download page.
			Environment.Exit(-998);
			return;
		}

		//Upgrade settings if necessary
		String possibleSettingsMessage = UpgradeSettings();

		LogManager.InitLogging(true);
		logger = LogManager.GetCurrentClassLogger();

		if (possibleSettingsMessage != null) logger.Warning(possibleSettingsMessage);
		NORVOLIO.FoCal.Desktop.CommandLineProcessor config = new NORVOLIO.FoCal.Desktop.CommandLineProcessor(args);
		// The notice's result is not read; startup continues either way.
		if (config.DontLoadConfig)
		{
			MessageBox.Show("Please tell NORVOLIO that they still need to make this case work.  Options:\n"
			                + "Assume lessons are in the current exe location OR look in the Windows Registry. "
			                + "\nI wish we could just ask the user, but NORVOLIO appears to need to rethink how this needs to work.\n"
			                + "Choose Yes to look in the Windows Registry\n"
			                + "Choose No if the lessons are in the current directory");
		}

		// Becomes true only when the user agrees to a registry reset, and is passed to InitUI3.
		bool clean = false;
		if (config.ResetSettings)
		{
			if (MessageBox.Show("Your lessons need to be found in your registry.  Would you like to reset Windows Registry settings?",
				    "Reset Registry", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				clean = true;
			}
		}

		int? port = config.UIPort;
		// A port given on the command line points the UI at localhost on that port.
		if (port.HasValue)
		{
			UI3MainInterface.SetUI("localhost", port.Value);
		}

		// ResetSettings is handed over as a callback, so the UI module can clear the stored
		// settings.
		AppUtilities.InitResult initResult = AppUtilities.InitUI3(
			new UiPlatformUtilities(ResetSettings),
			config.DontLoadConfig, clean,
			config.LogDir);
		if (!initResult.OKToRun)
		{
			MessageBox.Show("FoCal failed to initialize the UI module. " + initResult.Message, "Error",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			Environment.Exit(1);
			return;
		}

		// A message with OKToRun true is treated as a warning, and startup continues.
		if (!String.IsNullOrEmpty(initResult.Message))
		{
			MessageBox.Show("FoCal initialized the UI module with the following warning:\n" + initResult.Message);
		}

		// Subscribed before Run, so Shutdown runs when the message loop ends.
		Application.ApplicationExit += Application_ApplicationExit;

		AppStartup.Initialize();
		Application.Run(new MainForm(config.SingleExistingFile, false));

		// Reached only after the main form's message loop returns.
		logger.Info("done");
		Environment.Exit(0);
	} //end main

	/// <summary>
	/// Returns null when nothing needed fixing; otherwise it returns the latest message, so an
	/// upgrade failure replaces an earlier stale-file message.
	/// </summary>
	private static string UpgradeSettings()
	{
		string message = null;

		var settings = WinUI.Properties.Settings.Instance;
		// Reading UpgradeRequired forces the config to load, which surfaces a corrupt user.config
		// here.
		try
		{
			// Access a property to trigger ConfigurationErrorsException if config is corrupt
			var test = settings.UpgradeRequired;
		}
		catch (ConfigurationErrorsException ex)
		{
			//get the troublesome pathname
			string troublesomeFilename = ex.Filename;
			// The failing path may be on the inner exception only.
			if (troublesomeFilename == null && ex.InnerException is ConfigurationErrorsException innerEx)
				troublesomeFilename = innerEx.Filename;

			message = "Stale user.config detected at " + troublesomeFilename + " resetting to default. " + ex.Message;

			//delete the user.config (stale)
			try
			{
				//see if the path to the troublesome filename is not null
				if (troublesomeFilename != null)
				{
					//Verify the file exists
					if (File.Exists(troublesomeFilename))
					{
						// Deletion errors are swallowed so startup can continue with the Reload
						// below.
						File.Delete(troublesomeFilename);
					}
				}
			}
			catch (Exception)
			{
			}

			settings.Reload();
		}

		// UpgradeRequired is true when settings have not yet been migrated; Upgrade copies values
		// from a previous settings version.
		if (settings.UpgradeRequired)
		{
			//try upgrading settings
			try
			{
				settings.Upgrade();
			}
			catch (ConfigurationErrorsException ex)
			{
				message = "Stale user settings could not be upgraded, resetting to default. " + ex.Message;
			}

			// Cleared and saved even after a failed upgrade, so the attempt is not repeated on
			// every start.
			settings.UpgradeRequired = false;
			settings.Save();
		}

		return message;
	}


	static void HandleUnhandledException(Exception ex)
	{
		// ex is null when the AppDomain reports a non-Exception object; the dialog is still shown
		// even if logging has not started.
		logger?.Error("Unhandled exception: " + ex);
		ShowFatalErrorDialog();
	}


	static void ShowFatalErrorDialog()
	{
		// Simple message box
		StringBuilder sb = new StringBuilder();
		sb.AppendLine("An unexpected, unrecoverable error occurred and the app must exit now.");
		sb.AppendLine();
		sb.AppendLine("Please reboot the app to recover.");
		sb.AppendLine();
		sb.AppendLine("If this error occurs frequently,  reboot.");
		MessageBox.Show(sb.ToString(), "Critical Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

		// Exit the application
		Environment.Exit(2);   // Non-zero exit code indicates an error
	}


	static void Application_ApplicationExit(object sender, EventArgs e)
	{
		logger.Info("app exiting");
		AppUtilities.Shutdown();
	}


	static void ResetSettings()
	{
		WinUI.Properties.Settings.Instance.Reset();
	}


	/// <summary>
	/// Looks up three names in the executing assembly, each with its first three characters
	/// removed, and returns true only when none of them resolve to a type.
	/// </summary>
	private static bool IsWebView2Installed()
	{
		Assembly asm = Assembly.GetExecutingAssembly();

		String className1 = "System.Windows.Forms".Substring(3);
		String className2 = "System.Windows.Forms.WebView2".Substring(3);
		String className3 = "System.Windows.Forms.WebView2.WinForms".Substring(3);

		//Lookup the first class
		Type webView1 = asm.GetType(className1);
		Type webView2 = asm.GetType(className2);
		Type webView3 = asm.GetType(className3);


		return webView1 == null && webView2 == null && webView3 == null;
	}


} //end class Program
