/*
 * Hosts the application's web-based interface in one WebView2 window and connects it to native
 * services. Load builds the script bridge and core object, initialises WebView2 in a per-user data
 * folder and registers the navigation and failure handlers. StartUI then hands this form to
 * UI3MainInterface as its delegate and navigates to the UI's URL. When a navigation completes, the
 * paused bridge resumes, and after the first one the app core starts on a worker thread. Window
 * messages route system-menu commands and device arrival and removal into the same interface,
 * closing waits for a background check, and window bounds persist through Settings.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.UI3;
using static NORVOLIO.GUI.FileChooser;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinUI.Platform;
using WinUI.Properties;

internal sealed class MainForm : Form, IUI3Delegate
{
	/// <summary>
	/// Win32 menu flags, message codes and device-change event types used by OnHandleCreated,
	/// WndProc and HandleDeviceChange.
	/// </summary>
	private const int MF_STRING = 0x0000;
	private const int MF_SEPARATOR = 0x0800;
	private const int WM_SYSCOMMAND = 0x0112;
	private const int WM_DEVICECHANGE = 0x0219;
	private const int DBT_DEVICEARRIVAL = 0x8000;
	private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

	private static readonly Logger _logger = LogManager.GetCurrentClassLogger(null);

	/// <summary>
	/// Set by the constructor, so the last MainForm created is the one Instance returns.
	/// </summary>
	private static MainForm sInstance;

	private UI mUI;
	private FormServices mFormServices;
	private JavascriptServer mJavascriptServer;
	private readonly string mAssociatedFile;
	private readonly bool mRegisterFileAssociation;
	private CoreObject mCoreObject;
	/// <summary>
	/// Once true, OnFormClosing stops cancelling the close; only the UI-thread callback in
	/// CheckCanClose sets it.
	/// </summary>
	private bool mCanClose;
	/// <summary>
	/// Keeps a second close attempt from starting another CheckCanClose while one is still running.
	/// </summary>
	private bool mCloseCheckRunning;

	[DllImport("user32.dll", EntryPoint = "GetSystemMenu", CharSet = CharSet.Auto, SetLastError = true)]
	private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

	[DllImport("user32.dll", EntryPoint = "AppendMenu", CharSet = CharSet.Auto, SetLastError = true)]
	private static extern bool AppendMenu(IntPtr hMenu, int uFlags, int uIDNewItem, string lpNewItem);

	internal static MainForm Instance
	{
		get
		{
			return sInstance;
		}
		private set
		{
			sInstance = value;
		}
	}

	public MainForm(string inAssociatedFile, bool inRegisterFileAssociation)
	{
		// Instance is assigned before anything else, so code reached during construction can
		// already see this form.
		Instance = this;
		mAssociatedFile = inAssociatedFile;
		mRegisterFileAssociation = inRegisterFileAssociation;
		InitializeComponent();
		_logger.Info(StringTable.Lookup(23563));
		// Reading Handle creates the native window here, which runs OnHandleCreated and adds the
		// system-menu items during construction.
		DeviceMonitor.Register(Handle);
		MinimumSize = new Size(1000, 800);
		// Runs after InitializeComponent so the saved bounds override the designer's size and
		// centring.
		RestoreWindowPosition();
	}

	internal bool TryPrint()
	{
		// Returns false while WebView2 is not initialised; true only means the print dialog was
		// queued on the UI thread, not that anything printed.
		if (IsDisposed || WebView.IsDisposed || WebView.CoreWebView2 == null)
		{
			return false;
		}
		BeginInvoke(new Action(ShowPrintDialog));
		return true;
	}

	public void SplashState(bool inShowSplash)
	{
		// Marshals to the UI thread synchronously; the state itself is only logged.
		if (InvokeRequired)
		{
			Invoke(new Action(delegate
			{
				SplashState(inShowSplash);
			}));
			return;
		}
		_logger.Info($"{StringTable.Lookup(22410)}{inShowSplash}");
	}

	private void StartUI()
	{
		_logger.Info(StringTable.Lookup(22043));
		mUI = new UI(mJavascriptServer);
		UI3MainInterface.Initialise(this, mUI);
		_logger.Info(StringTable.Lookup(22138) + ElapsedSinceStart);
		NavigateToUI();
		UI3MainInterface.SetWVVersion(CoreWebView2Environment.GetAvailableBrowserVersionString(null));
		if (!string.IsNullOrEmpty(mAssociatedFile))
		{
			UI3MainInterface.HandleOpenAssociatedFile(mAssociatedFile);
		}
	}

	/// <summary>
	/// Passed to JavascriptServer as its script sink in MainForm_Load, so it may be called from any
	/// thread; it queues the work and returns at once.
	/// </summary>
	private void ExecuteScript(string inScript)
	{
		if (IsDisposed)
		{
			return;
		}
		try
		{
			BeginInvoke(new MethodInvoker(delegate
			{
				ExecuteScriptOnUiThread(inScript);
			}));
		}
		catch (ObjectDisposedException)
		{
			_logger.Info(StringTable.Lookup(22181));
		}
		catch (Exception ex)
		{
			_logger.Exception(ex, StringTable.Lookup(22230));
		}
	}

	private void ExecuteScriptOnUiThread(string inScript)
	{
		try
		{
			if (IsDisposed || WebView.IsDisposed)
			{
				return;
			}
			// The continuation does nothing with the result, so a script's return value is
			// discarded.
			WebView.ExecuteScriptAsync(inScript).ContinueWith(delegate (Task<string> inTask)
			{
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}
		catch (Exception ex)
		{
			_logger.Exception(ex, StringTable.Lookup(20847));
		}
	}

	public void SetWindowTitle(string title)
	{
		if (InvokeRequired)
		{
			Invoke(new Action<string>(SetWindowTitle), title);
		}
		else
		{
			Text = title;
		}
	}

	private void NavigateToUI()
	{
		WebView.Source = new Uri(mUI.URL);
	}

	/// <summary>
	/// The first log line runs before the thread check, so a call from another thread logs it
	/// twice.
	/// </summary>
	public void ReloadUI(string strUI)
	{
		_logger.Info("About to reload UI to " + strUI);
		if (InvokeRequired)
		{
			Invoke(new MethodInvoker(delegate
			{
				ReloadUI(strUI);
			}));
			return;
		}

		// The bridge stays paused until OnNavigationCompleted resumes it, so scripts are not sent
		// into a page that is still loading.
		mJavascriptServer.Pause();
		// Null or empty reloads the current page; any other value must be an absolute URI or the
		// Uri constructor throws.
		if (string.IsNullOrEmpty(strUI))
		{
			_logger.Info("Normal page refresh");
			WebView.Reload();
			return;
		}

		_logger.Info("Non-normal page refresh " + strUI);
		Uri locationUri = new Uri(strUI);
		WebView.Source = locationUri;
		WebView.Reload();
	}

	private void RestoreWindowPosition()
	{
		// Starts from a centred default of 1234x961 client area, used when no saved bounds exist.
		base.WindowState = FormWindowState.Normal;
		StartPosition = FormStartPosition.CenterScreen;
		ClientSize = new Size(1234, 961);
		_logger.Debug($"Window is: {WindowState}, location : {StartPosition}");

		if (WinUI.Properties.Settings.Instance.WindowPosition != Rectangle.Empty)
		{
			// For example, bounds saved at x = -2000 on a monitor that is now unplugged overlap no
			// working area, so the window is centred instead.
			bool visable = CheckIfOnScreen(WinUI.Properties.Settings.Instance.WindowPosition);
			if (visable)
			{
				_logger.Debug($"Position is true");
				StartPosition = FormStartPosition.Manual;
				DesktopBounds = WinUI.Properties.Settings.Instance.WindowPosition;
				base.WindowState = WinUI.Properties.Settings.Instance.WindowState;
				_logger.Debug($"Window is: {WindowState}, location : {StartPosition}, desktopBounds: {DesktopBounds}");
				return;
			}
		}
		_logger.Debug($"Position is false");
		StartPosition = FormStartPosition.CenterScreen;
		// Off-screen bounds still supply their size, so the window keeps its last size while being
		// re-centred.
		var ui3s = WinUI.Properties.Settings.Instance.WindowPosition;
		if (ui3s.Size != Size.Empty)
		{
			ui3s = WinUI.Properties.Settings.Instance.WindowPosition;
			Size = ui3s.Size;
		}

		_logger.Debug($"{StartPosition}: {Size}");
	}

	/// <summary>
	/// Any overlap with any screen's working area counts, even a strip one pixel wide; a rectangle
	/// with no overlap anywhere returns false.
	/// </summary>
	private bool CheckIfOnScreen(Rectangle locationCoordinates)
	{
		var screens = Screen.AllScreens;
		for (var a = 0; a < screens.Length; a++)
		{
			var screenWorkingArea = screens[a].WorkingArea;
			if (screenWorkingArea.IntersectsWith(locationCoordinates))
			{
				_logger.Debug($"Position of {locationCoordinates} overlaps screen");
				return true;
			}
		}
		_logger.Debug($"Position of {locationCoordinates} does not overlap");
		return false;
	}

	protected override void OnClosed(EventArgs inEventArgs)
	{
		base.OnClosed(inEventArgs);
		var ws = WindowState;

		// A minimised window is saved as Normal, so the next run does not start minimised.
		if (ws == FormWindowState.Normal || ws == FormWindowState.Maximized)
		{
			WinUI.Properties.Settings.Instance.WindowState = WindowState;
		}
		else
		{
			WinUI.Properties.Settings.Instance.WindowState = FormWindowState.Normal;
		}

		// Hiding first and then leaving maximised state makes DesktopBounds report the restored
		// rectangle rather than the maximised one.
		Visible = false;

		WindowState = FormWindowState.Normal;
		WinUI.Properties.Settings.Instance.WindowPosition = DesktopBounds;
		WinUI.Properties.Settings.Instance.Save();

		_logger.Info("Program ended, exiting");
		DeviceMonitor.Unregister();
	}

	private async Task InitialiseWebViewAsync(WebView2 inWeb, string inUserDataFolder)
	{
		CoreWebView2EnvironmentOptions options = null;
		CoreWebView2Environment environment = await CoreWebView2Environment.CreateAsync(null, inUserDataFolder, options);
		await inWeb.EnsureCoreWebView2Async(environment);
		_logger.Info(StringTable.Lookup(23608) + inUserDataFolder);
	}

	private static string ElapsedSinceStart
	{
		get
		{
			// Measured from the process start time, so it includes time spent before this form
			// existed.
			TimeSpan elapsed = DateTime.Now - Process.GetCurrentProcess().StartTime;
			return elapsed.TotalMilliseconds.ToString(StringTable.Lookup(18957)) + StringTable.Lookup(18952);
		}
	}

	/// <summary>
	/// The handler is async void, so an exception after the try block is not caught here;
	/// initialisation failures inside it end the process.
	/// </summary>
	private async void MainForm_Load(object sender, EventArgs e)
	{
		_logger.Info(StringTable.Lookup(23715) + ElapsedSinceStart);
		Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
		mJavascriptServer = new JavascriptServer("@@@@UIDOMAIN@@@@", ExecuteScript);
		// CoreObject shares the bridge and is exposed to page scripts below, after WebView2
		// exists.
		mCoreObject = new CoreObject(mJavascriptServer);
		mFormServices = new FormServices(this);
		try
		{
			await InitialiseWebViewAsync(WebView, Path.Combine(ShellEnvironment.AppDataDirectory.Value, StringTable.Lookup(20428)));
		}
		catch (Exception ex)
		{
			_logger.Error(StringTable.Lookup(20021) + ex.ToString());
			// One specific HResult selects a different explanation in the error box; every other
			// failure uses the general one.
			string reason = ex.HResult == -2147019873 ? StringTable.Lookup(19990) : StringTable.Lookup(20125);
			MessageBox.Show(StringTable.Lookup(18705) + reason, StringTable.Lookup(18874), MessageBoxButtons.OK, MessageBoxIcon.Error);
			Environment.Exit(-997);
			return;
		}

		// The host object and all handlers are attached before StartUI navigates, so the first
		// page load can reach them.
		WebView.CoreWebView2.AddHostObjectToScript(StringTable.Lookup(18827), mCoreObject);
		WebView.CoreWebView2.NavigationStarting += OnNavigationStarting;
		WebView.CoreWebView2.FrameNavigationStarting += OnFrameNavigationStarting;
		WebView.CoreWebView2.ProcessFailed += OnProcessFailed;
		WebView.NavigationCompleted += OnNavigationCompleted;
		WebView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
		WebView.CoreWebView2.Settings.IsStatusBarEnabled = false;
		WebView.CoreWebView2.NewWindowRequested += OnNewWindowRequested;
		// Overrides the designer's true, so files dropped from outside do not navigate the view
		// away.
		WebView.AllowExternalDrop = false;
		WebView.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = false;
		WebView.CoreWebView2.Settings.AreDevToolsEnabled = false;
		_logger.Info(StringTable.Lookup(18916) + ElapsedSinceStart);
		StartUI();
	}

	private void OnNavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
	{
		// Before the UI exists, or for a URI that does not parse, navigation is allowed as is.
		if (mUI == null || !Uri.TryCreate(e.Uri, UriKind.Absolute, out Uri target))
		{
			return;
		}
		Uri home = new Uri(mUI.URL);
		// Only the UI's own origin (same scheme, host and port) loads in the view; everything else
		// is cancelled below.
		if (target.Scheme == home.Scheme && target.Host == home.Host && target.Port == home.Port)
		{
			return;
		}
		e.Cancel = true;
		// A link with the app's own scheme becomes a core command, e.g. host "x" and path "/y" go
		// to HandleCoreLink("x", "/y").
		if (target.Scheme == StringTable.Lookup(19040))
		{
			_logger.Info(StringTable.Lookup(19053) + e.Uri);
			UI3MainInterface.HandleCoreLink(target.Host, target.AbsolutePath);
			return;
		}
		if (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps || target.Scheme == Uri.UriSchemeMailto)
		{
			_logger.Info(StringTable.Lookup(19010) + e.Uri);
			PlatformUtilities.Instance.OpenWebPage(target.AbsoluteUri);
			return;
		}
		// Any other scheme is cancelled and only logged.
		_logger.Warning(StringTable.Lookup(19072) + e.Uri);
	}

	private void OnFrameNavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
	{
		// Every frame navigation is cancelled, whatever its target.
		e.Cancel = true;
		_logger.Warning(StringTable.Lookup(17912) + e.Uri);
	}

	private void OnProcessFailed(object sender, CoreWebView2ProcessFailedEventArgs e)
	{
		_logger.Error($"{StringTable.Lookup(17462)}{e.ProcessFailedKind}{StringTable.Lookup(17429)}{e.Reason}{StringTable.Lookup(17419)}{e.ExitCode}{StringTable.Lookup(17475)}{e.ProcessDescription}");
		CoreWebView2ProcessFailedKind kind = e.ProcessFailedKind;
		// Losing the browser process ends the app after a warning; a crashed renderer is recovered
		// by reloading; other kinds are only logged.
		if (kind == CoreWebView2ProcessFailedKind.BrowserProcessExited)
		{
			MessageBox.Show(StringTable.Lookup(17586), StringTable.Lookup(18280), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			Environment.Exit(3);
			return;
		}
		if (kind == CoreWebView2ProcessFailedKind.RenderProcessExited)
		{
			ReloadUI(null);
		}
	}

	private void OnNewWindowRequested(object sender, CoreWebView2NewWindowRequestedEventArgs e)
	{
		string requestedUri = e.Uri;
		_logger.Info(StringTable.Lookup(18268) + requestedUri);
		// Marked handled at once, so WebView2 never opens its own window for any request.
		e.Handled = true;
		if (!Uri.TryCreate(requestedUri, UriKind.Absolute, out Uri target))
		{
			return;
		}
		if (target.IsLoopback)
		{
			// A loopback target on the UI's port, or any loopback target before a UI URL is known,
			// is dropped; loopback on another port goes on to the scheme checks.
			if (mUI == null || !Uri.TryCreate(mUI.URL, UriKind.Absolute, out Uri home) || target.Port == home.Port)
			{
				_logger.Info(StringTable.Lookup(18254) + requestedUri);
				return;
			}
		}
		if (target.Scheme == StringTable.Lookup(18350))
		{
			_logger.Info(StringTable.Lookup(18347) + requestedUri);
			UI3MainInterface.HandleCoreLink(target.Host, target.AbsolutePath);
			return;
		}
		if (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps || target.Scheme == Uri.UriSchemeMailto)
		{
			_logger.Info(StringTable.Lookup(18306) + requestedUri);
			PlatformUtilities.Instance.OpenWebPage(target.AbsoluteUri);
			return;
		}
		_logger.Warning(StringTable.Lookup(18407) + target.Scheme);
	}

	private void OnNavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
	{
		_logger.Info(StringTable.Lookup(18394) + ElapsedSinceStart);
		mJavascriptServer.Resume();
		// The app core starts only once; later navigations such as reloads only resume the bridge.
		if (!AppUtilities.IsRunning)
		{
			Task.Run(new Action(StartApp));
		}
	}

	public string[] ShowFileChooser(Config inConfig)
	{
		return mFormServices.ChooseFiles(inConfig);
	}

	public void CopyImageToClipboard(byte[] inArray)
	{
		mFormServices.CopyImage(inArray);
	}

	public bool Speak(string inTextToSpeak)
	{
		// Forwards the text to FormServices.TryOpenPath and returns its result.
		return mFormServices.TryOpenPath(inTextToSpeak);
	}

	protected override void OnHandleCreated(EventArgs inArgs)
	{
		base.OnHandleCreated(inArgs);
		//Dynamically add commands to the system menu
		IntPtr sysMenu;
		try
		{
			// Where user32 is missing the P/Invoke throws on first call, which is why only these
			// two exceptions are caught.
			sysMenu = GetSystemMenu(Handle, false);
		}
		catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
		{
			// No user32 (Mono): the same commands go on the form's own menu.
			_logger.Warning("No system menu on this system: " + ex.Message);
			AddWindowMenu();
			return;
		}
		// The ids 3 to 7 come back as WParam of WM_SYSCOMMAND and are handled in HandleSysCommand.
		AppendMenu(sysMenu, MF_SEPARATOR, 0, string.Empty);
		AppendMenu(sysMenu, MF_STRING, 3, StringTable.Lookup(17926));
		AppendMenu(sysMenu, MF_SEPARATOR, 0, string.Empty);
		AppendMenu(sysMenu, MF_STRING, 6, StringTable.Lookup(18019));
		AppendMenu(sysMenu, MF_STRING, 4, StringTable.Lookup(18004));
		AppendMenu(sysMenu, MF_STRING, 7, StringTable.Lookup(18088));
		AppendMenu(sysMenu, MF_STRING, 5, StringTable.Lookup(18062));
	}

	/// <summary>The system menu's commands as a menu of the form; each item runs its id through HandleSysCommand.</summary>
	private void AddWindowMenu()
	{
		var window = new MenuItem("&Window");
		foreach (var (id, text) in new[] { (3, 17926), (6, 18019), (4, 18004), (7, 18088), (5, 18062) })
		{
			window.MenuItems.Add(StringTable.Lookup(text), (sender, e) =>
			{
				// Builds a synthetic WM_SYSCOMMAND so menu items reuse the same switch as the
				// system menu; each lambda captures its own id.
				Message m = Message.Create(Handle, WM_SYSCOMMAND, (IntPtr)id, IntPtr.Zero);
				HandleSysCommand(ref m);
			});
		}
		Menu = new MainMenu(new[] { window });
	}

	private void HandleSysCommand(ref Message m)
	{
		// Standard system commands such as close or minimise carry values far above these small
		// ids and fall to default; ids 1, 2, 8 and 9 are handled but not added by OnHandleCreated.
		switch ((int)m.WParam)
		{
			case 3:
				NavigateToUI();
				break;
			case 1:
				UI3MainInterface.ReloadUI(null);
				break;
			case 2:
				WebView.CoreWebView2.OpenDevToolsWindow();
				break;
			case 8:
				UI3MainInterface.ClearConfig();
				break;
			case 5:
				UI3MainInterface.GoTo(Pages.Start);
				break;
			case 4:
				UI3MainInterface.GoTo(Pages.Home);
				break;
			case 6:
				UI3MainInterface.GoTo(Pages.Comms);
				break;
			case 7:
				UI3MainInterface.GoTo(Pages.Settings);
				break;
			case 9:
				bool bSuccess = UI3MainInterface.GoBack();
				_logger.Info("GoBack Result: " + bSuccess.ToString());
				break;
			default:
				break;
		}
	}

	private void HandleDeviceChange(ref Message m)
	{
		var eventType = (int)m.WParam;
		if (eventType == DBT_DEVICEARRIVAL)
		{
			_logger.Info("DEVICE_ARRIVAL");
			// Device details may be unavailable; the notification is sent whether or not they were
			// found.
			var arrivedDevice = DeviceMonitor.GetDeviceInfo(m.LParam);
			if (arrivedDevice != null)
			{
				_logger.Info(StringTable.Lookup(16726) + arrivedDevice.vendorId.ToString(StringTable.Lookup(16764)) + StringTable.Lookup(16767) + arrivedDevice.productId.ToString(StringTable.Lookup(16764)) + StringTable.Lookup(16761) + arrivedDevice.devicePath);
			}
			UI3MainInterface.UsbNotification(true);
			return;
		}

		// Device-change event types other than arrival and removal-complete are ignored.
		if (eventType != DBT_DEVICEREMOVECOMPLETE)
		{
			return;
		}

		_logger.Info("DEVICE_REMOVECOMPLETE");
		var removedDevice = DeviceMonitor.GetDeviceInfo(m.LParam);
		if (removedDevice != null)
		{
			_logger.Info(StringTable.Lookup(16643) + removedDevice.vendorId.ToString(StringTable.Lookup(16764)) + StringTable.Lookup(16767) + removedDevice.productId.ToString(StringTable.Lookup(16764)) + StringTable.Lookup(16761) + removedDevice.devicePath);
		}
		UI3MainInterface.UsbNotification(false);
	}

	protected override void WndProc(ref Message m)
	{
		// Default processing runs first, so standard commands and device messages are handled
		// before the custom routing below.
		base.WndProc(ref m);
		int msg = m.Msg;
		if (msg == WM_SYSCOMMAND)
		{
			HandleSysCommand(ref m);
		}
		else if (msg == WM_DEVICECHANGE)
		{
			HandleDeviceChange(ref m);
		}
	}

	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		if (mCanClose)
		{
			return;
		}
		// The first close is always cancelled; CheckCanClose decides off the UI thread and calls
		// Close again, which passes once mCanClose is set.
		e.Cancel = true;
		if (mCloseCheckRunning)
		{
			return;
		}
		mCloseCheckRunning = true;
		Task.Run(new Action(CheckCanClose));
	}

	public bool ShareFile(string inPath)
	{
		// Always reports false.
		return false;
	}

	private void Form1_Resize(object sender, EventArgs e)
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	private void ShowPrintDialog()
	{
		try
		{
			WebView.CoreWebView2.ShowPrintUI(CoreWebView2PrintDialogKind.System);
		}
		catch (Exception ex)
		{
			_logger.Exception(ex, StringTable.Lookup(16474));
		}
	}

	private void StartApp()
	{
		// Runs on a thread-pool thread started by OnNavigationCompleted, so the failure dialog is
		// marshalled back to the UI thread.
		try
		{
			AppUtilities.Run(false, false);
		}
		catch (Exception ex)
		{
			_logger.Exception(ex, StringTable.Lookup(16535));
			BeginInvoke(new Action(ShowStartFailure));
		}
	}

	private void ShowStartFailure()
	{
		MessageBox.Show(this, StringTable.Lookup(16519), StringTable.Lookup(17245), MessageBoxButtons.OK, MessageBoxIcon.Error);
		Environment.Exit(3);
	}

	private void CheckCanClose()
	{
		bool canClose;
		try
		{
			canClose = UI3MainInterface.CheckIfAppCanClose();
		}
		catch (Exception ex)
		{
			_logger.Exception(ex, StringTable.Lookup(17328));
			// A failed check allows closing, so an error cannot keep the window open for good.
			canClose = true;
		}
		// Skips BeginInvoke when the form is already disposed, since nothing remains to close.
		if (IsDisposed)
		{
			return;
		}
		BeginInvoke(new Action(delegate
		{
			// Cleared on the UI thread, so a refused close lets the next attempt start a fresh
			// check.
			mCloseCheckRunning = false;
			if (canClose)
			{
				_logger.Info(StringTable.Lookup(23570));
				mCanClose = true;
				Close();
			}
		}));
	}

	#region Windows Form Designer generated code

	private IContainer components = null;
	/// <summary>
	/// Docked to fill the form, this control hosts the whole interface; the designer sets only its
	/// appearance, and MainForm_Load initialises it.
	/// </summary>
	private WebView2 WebView;


	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		WebView = new WebView2();
		((ISupportInitialize)WebView).BeginInit();
		SuspendLayout();
		//
		// WebView
		//
		WebView.AllowExternalDrop = true;
		WebView.CreationProperties = null;
		WebView.DefaultBackgroundColor = Color.FromArgb(247, 241, 234);
		WebView.Dock = DockStyle.Fill;
		WebView.Location = new Point(0, 0);
		WebView.Name = "WebView";
		WebView.Size = new Size(1234, 961);
		WebView.TabIndex = 0;
		WebView.ZoomFactor = 1D;
		//
		// MainForm
		//
		AutoScaleDimensions = new SizeF(7F, 15F);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.FromArgb(247, 241, 234);
		ClientSize = new Size(1234, 961);
		Controls.Add(WebView);
		Name = StringTable.Lookup(16829);
		SizeGripStyle = SizeGripStyle.Hide;
		StartPosition = FormStartPosition.CenterScreen;
		Text = StringTable.Lookup(16706);
		FormClosing += OnFormClosing;
		Load += MainForm_Load;
		Resize += Form1_Resize;
		((ISupportInitialize)WebView).EndInit();
		ResumeLayout(false);
	}

	#endregion
}
