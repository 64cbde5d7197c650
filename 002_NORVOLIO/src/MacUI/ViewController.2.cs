/*
 * Hosts the app's web-based interface in a WKWebView and connects it to the core. ViewDidLoad
 * builds the web view and registers this controller as its navigation delegate and as the "core"
 * script message handler. It also creates a JavascriptServer, whose outgoing JavaScript is
 * evaluated in the page and which receives the page's messages. The first ViewDidAppear sets up
 * the window and its close delegate, loads the UI URL and starts the core in the background if the
 * core is not running. Navigations to the UI's host and port stay in the view, while other links
 * are routed elsewhere and cancelled. Failed or crashed loads pause the server and reload the UI,
 * and a finished load resumes it.
 */
using System;
using System.Threading.Tasks;
using AppKit;
using Foundation;
using ObjCRuntime;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.UI3;
using WebKit;

namespace MacUI;

[Register ("ViewController")]

public class ViewController : NSViewController, IWKNavigationDelegate, IWKScriptMessageHandler {
	/// <summary>
	/// Refuses the first close request while a background check decides whether the app may close;
	/// if it may, the window is closed again on the main thread with closeImmediately_ set, so that
	/// second request passes straight through.
	/// </summary>
	internal class WinDelegate : NSWindowDelegate {
		NSView view_;
		bool closeImmediately_;

		public WinDelegate (NSView view) {
			view_ = view;
		}

		[Export ("windowShouldClose:")]
		public override bool WindowShouldClose (NSObject sender) {
			if (closeImmediately_)
				return true;

			// The check runs off the main thread, so the false below is returned before its answer
			// is known.
			Task.Run (() => {
				if (UI3MainInterface.CheckIfAppCanClose ()) {
					InvokeOnMainThread (() => {
						logger.Info ("Closing window (on main thread)");
						closeImmediately_ = true;
						view_.Window.Close ();
					});
				}
			});
			logger.Info ("Rejecting Window close.");
			return false;
		}
	}

	static IRTLLogger logger = LogManager.GetCurrentClassLogger ();

	WKWebView webView;
	GIDelegate? giDelegate_;
	JavascriptServer? jss_;
	NSUrl? uiURL_;
	/// <summary>
	/// Makes sure window setup and the initial load happen once, even if the view appears again.
	/// </summary>
	bool appeared_;

	/// <summary>
	/// Counts failed UI loads since the last finished navigation, which resets it;
	/// HandleNavigationFailure stops retrying at five.
	/// </summary>
	int loadRetries_ = 0;
	UI ui;

	public ViewController (NativeHandle handle) : base (handle) {
		
	}

	public override void ViewDidAppear () {
		base.ViewDidAppear ();

		if (appeared_)
			return;

		appeared_ = true;
		var frameName = "FoCalMainWindow";
		// With cascading off, the frame autosaved under this name puts the window back where it
		// was, not offset.
		View.Window.WindowController.ShouldCascadeWindows = false;
		View.Window.FrameAutosaveName = frameName;
		
		View.Window.Delegate = new WinDelegate (View);

		giDelegate_?.ApplyPendingWindowTitle ();
		InitWin ();
	}

	[Export ("webView:decidePolicyForNavigationAction:decisionHandler:")]
	public void DecidePolicy (WKWebView webView, WKNavigationAction navigationAction, Action<WKNavigationActionPolicy> decisionHandler) {
		var url = navigationAction.Request.Url;

		if (url.Host == uiURL_.Host && url.Port == uiURL_.Port) {
			decisionHandler.Invoke (WKNavigationActionPolicy.Allow);
			return;
		}

		logger.Info ("External URL: " + url);

		if (url.Scheme == "core") {
			var host = url.Host;
			var path = url.Path;
			logger.Info ($"Core URI: {host}, {path}");
			UI3MainInterface.HandleCoreLink (host, path);
		} else if (url.Scheme == "http" || url.Scheme == "https" || url.Scheme == "mailto") {
			OpenWebPage (url.ToString());
		} else {
			logger.Warning ($"Blocked link with scheme: {url.Scheme}");
		}

		decisionHandler.Invoke (WKNavigationActionPolicy.Cancel);
	}

	void OpenWebPage (string url) {
		if (url == "about:blank") {
			logger.Warning ("Trying to open a blank page...");
			return;
		}

		try {
			PlatformUtilities.Instance.OpenWebPage (url);
		}
		catch (Exception ex) {
			logger.Error ($"Failed to open {url}, exception={ex.Message}");
		}
	}


	public override void ViewDidLoad () {
		base.ViewDidLoad ();

		var conf = new WKWebViewConfiguration {
			MediaTypesRequiringUserActionForPlayback = WKAudiovisualMediaTypes.None,
		};

		webView = new NORVOLIOWebView (View.Bounds, conf) {
			AutoresizingMask = NSViewResizingMask.WidthSizable | NSViewResizingMask.HeightSizable
		};
		View.AddSubview (webView);

		webView.AllowsBackForwardNavigationGestures = false;
		webView.AllowsLinkPreview = false;
		webView.AllowsMagnification = false;

		webView.NavigationDelegate = this;
		// Script messages the page posts under the name "core" arrive in DidReceiveScriptMessage.
		webView.Configuration.UserContentController.AddScriptMessageHandler (this, "core");

		// The server sends script through ExecuteJSOnBrowser, and must exist before UI and the
		// core interface are initialised below.
		jss_ = new JavascriptServer ("wkwv", ExecuteJSOnBrowser);

		logger.Info ("Initalising UI with JSS");
		ui = new UI(jss_);

		giDelegate_ = new GIDelegate (View);
		UI3MainInterface.Initialise (giDelegate_, ui);
	}

	public override NSObject RepresentedObject {
		get {
			return base.RepresentedObject;
		}
		set {
			base.RepresentedObject = value;
		}
	}

	void InitWin () {
		// uiURL_ is set before loading so DecidePolicy can match the first navigation against it.
		uiURL_ = new NSUrl (ui.URL);
		var req = new NSUrlRequest (uiURL_);
		logger.Info ("WebView nav to: " + req);
		webView.LoadRequest (req);

		// If start-up fails, Start shows a modal alert and exits the process.
		if (AppUtilities.IsRunning == false)
			Task.Run (Start);
	}

	// This will reload the UI based on the UI URL.
	// Useful if something has gone wrong and we want to get the UI back to a clean state.
	internal void ReloadUI (string? url) {
		// Pausing holds server traffic while the page reloads; DidFinishNavigation resumes it.
		jss_.Pause ();
		if (String.IsNullOrEmpty (url))
			uiURL_ = new NSUrl (ui.URL);
		else
			uiURL_ = new NSUrl (url);
		var req = new NSUrlRequest (uiURL_);
		logger.Info ("WebView nav to: " + req);
		webView.LoadRequest (req);
	}

	void Start () {
		try {
			AppUtilities.Run (startMinimised: false, exitOnStop: false);
		}
		catch (Exception e) {
			logger.Exception (e, "Start-up failed");
			
			// Exit the app with a non-zero code
			BeginInvokeOnMainThread (() => {
				var alert = new NSAlert () {
					MessageText = "FoCal Initialisation Error",
					InformativeText = "FoCal could not start because of an unexpected error.\n\nThe details have been written to the FoCal log. Please restart FoCal, and if the problem continues, contact Brinorex support.",
				};
				alert.RunModal ();

				Environment.Exit (3);
			});
		}
	}

	void ExecuteJSOnBrowser (string js) {
		// Evaluation is queued on the main thread whatever thread the server calls from; the
		// result is discarded and only errors are logged.
		BeginInvokeOnMainThread (() => {
			webView.EvaluateJavaScript (js, CompletionHandler);
			void CompletionHandler (NSObject result, NSError error) {
				if (error is not null) {
					logger.Error ($"onCoreMsg failed: {error}, {js}");
				}
			}
		});
	}

	// IWKScriptMessageHandler
	public void DidReceiveScriptMessage (WKUserContentController userContentController, WKScriptMessage message) {
		// Messages from subframes never reach the server.
		if (message.FrameInfo?.MainFrame != true) {
			logger.Warning ("Ignored a message from a frame that isn't the UI page");
			return;
		}

		var s = message.Body.ToString ();
		if (jss_ is not null) {
			jss_.HandleMsgFromUI (s);
		}
		else
			logger.Error ("Received message from UI, but no receive handler!");
	}

	// Normal course of action, request to UI succeeds, called when page loaded successfully.
	[Export ("webView:didFinishNavigation:")]
	public void DidFinishNavigation (WKWebView webView, WKNavigation navigation) {
		logger.Success ("Page loaded");
		loadRetries_ = 0;
		jss_.Resume ();
	}

	[Export ("webViewWebContentProcessDidTerminate:")]
	public void WebContentProcessDidTerminate (WKWebView webView) {
		logger.Error ("WebContent process terminated - reloading UI");
		// Reload the page
		ReloadUI (null);
	}

	// Called on hard failure like host unreachable
	[Export ("webView:didFailProvisionalNavigation:withError:")]
	public void DidFailProvisionalNavigation (WKWebView webView, WKNavigation navigation, NSError error) {
		HandleNavigationFailure (error);
	}

	// Called if the navigation succeeded but timed out, or if content failed to load - will just display a white screen.
	[Export ("webView:didFailNavigation:withError:")]
	public void DidFailNavigation (WKWebView webView, WKNavigation navigation, NSError error) {
		HandleNavigationFailure (error);
	}

	void HandleNavigationFailure (NSError error) {
		logger.Error ($"UI navigation failed: {error}");
		// Only URL-loading errors are retried; other domains and code -999 end here.
		if (error.Domain != NSError.NSUrlErrorDomain.ToString() || error.Code == -999)
			return;

		if (loadRetries_ >= 5) {
			logger.Critical ("Giving up reloading the UI");
			return;
		}

		loadRetries_++;

		// Try again in 1 second
		Task.Delay (1000).ContinueWith ((Task _) => {
			BeginInvokeOnMainThread (() => {
				ReloadUI (null);
			});
		});
	}

}
