/*
 * Serves as the Cocoa application delegate for the macOS front end. The constructor does all
 * startup before launch finishes. It reads the command-line arguments saved by MainClass, can ask
 * the user to confirm a settings reset, can point UI3 at a local port, and runs InitUI3. It shuts
 * the app down if that fails, and otherwise asks for photo library access. Quitting goes through
 * ApplicationShouldTerminate, which defers its answer while a background task asks UI3 whether the
 * app can close; TerminateNow sets a flag that skips this check. Menu actions and opened files are
 * passed on to UI3MainInterface.
 */
using System;

using Foundation;
using CoreFoundation;
using AppKit;
using Photos;

using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCal.Desktop;
using NORVOLIO.FoCal.Mac;
using NORVOLIO.Debugging;

namespace MacUI
{
	[Register("AppDelegate")]
	public class AppDelegate : NSApplicationDelegate, IFoCalAppDelegate
	{
        static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set by TerminateNow so that ApplicationShouldTerminate answers Now instead of running
        /// the close check.
        /// </summary>
        bool closeImmediately_ = false;

        /// <summary>
        /// Blocks until the user dismisses the alert; which button was pressed is not used.
        /// </summary>
        void ShowAlertOnUIThread( string text, string title )
        {
            var alert = new NSAlert()
            {
                MessageText = title,
                InformativeText = text
            };
            var response = alert.RunModal();
        }

        bool ShowYesNoOnUIThread( string text, string title )
        {
            var alert = new NSAlert()
            {
                MessageText = title,
                InformativeText = text
            };
            // Yes is added first, so it maps to NSAlertButtonReturn.First and is the only answer
            // that returns true.
            alert.AddButton( "Yes" );
            alert.AddButton( "No" );
            var response = alert.RunModal();
            return response == (long)NSAlertButtonReturn.First;
        }

        /// <summary>
        /// Every failure path asks for termination and returns early, so the photo permission
        /// request is made only after a successful init.
        /// </summary>
        public AppDelegate()
		{
            var commandLine = new CommandLineProcessor( MainClass.Args );
            if ( commandLine.DontLoadConfig )
            {
                ShowAlertOnUIThread( "Config is not being loaded", "Startup" );
            }
            // Starts as the command-line flag and is replaced by the user's answer when that flag
            // is set, so answering No cancels the reset.
            bool reset = commandLine.ResetSettings;
            if ( commandLine.ResetSettings )
            {
                reset = ShowYesNoOnUIThread( "Are you sure you want to reset the program settings?", "Startup" );
            }

            // UI3 is pointed at the loopback address only when a port was given on the command
            // line.
            if ( commandLine.UIPort != null )
            {
                UI3MainInterface.SetUI( "127.0.0.1", commandLine.UIPort.Value );
            }
            var initResult = AppUtilities.InitUI3( new PlatformUtilitiesImpl( this ), commandLine.DontLoadConfig, reset, commandLine.LogDir );
            // A null result means initialisation failed outright, with no message to show.
            if ( initResult == null )
            {
                ShowAlertOnUIThread( "Failed to initialise!", "Initialisation Error" );
                logger.Critical( "Failed to initialise - closing now." );
                this.TerminateApplication();
                return;
            }
            // The same message is shown as an error or a warning depending on OKToRun; after a
            // warning, startup continues.
            if ( !string.IsNullOrEmpty( initResult.Message ) )
            {
                if ( !initResult.OKToRun )
                {
                    ShowAlertOnUIThread( initResult.Message, "Initialisation Error" );
                }
                else
                {
                    ShowAlertOnUIThread( initResult.Message, "Initialisation Warning" );
                }
            }

            if ( !initResult.OKToRun )
            {
                logger.WriteText2( "AD::AD", "Init not OK - closing now." );
                this.TerminateApplication();
                return;
            }

            this.BeginRequestPhotoPermissions();
		}

        public override void DidFinishLaunching(NSNotification notification)
        {
        }

        /// <summary>
        /// The flag is set before Terminate so that the resulting ApplicationShouldTerminate call
        /// answers Now; Environment.Exit(0) then ends the process with exit code 0.
        /// </summary>
        public void TerminateNow()
        {
            this.closeImmediately_ = true;
            InvokeOnMainThread( () =>
            {
                logger.Info( "Terminate requested" );
                NSApplication.SharedApplication.Terminate( null );
                Environment.Exit( 0 );
            } );
        }

        public void BeginRequestPhotoPermissions()
        {
            logger.Info( $"BeginRequestPhotoPermissions" );
            // Queued on the main thread without waiting, so the constructor returns at once; the
            // authorization result is only logged.
            BeginInvokeOnMainThread( () =>
            {
                logger.Info( $"Requesting Photo Library Auth on main thread" );
                PHPhotoLibrary.RequestAuthorization( PHAccessLevel.ReadWrite, s =>
                {
                    logger.Info( $"Request permission result is: {s}" );
                } );
            } );
        }

        /// <summary>
        /// Unless closeImmediately_ is set, AppKit is told to wait. The close check runs on a
        /// background task and its answer is sent from the main thread. For example, if
        /// CheckIfAppCanClose returns false, the reply is false and the quit is cancelled.
        /// </summary>
        public override NSApplicationTerminateReply ApplicationShouldTerminate(NSApplication sender)
        {
            if ( this.closeImmediately_ )
            {
                return NSApplicationTerminateReply.Now;
            }

            var task = System.Threading.Tasks.Task.Run( () =>
            {
                var canClose = true;
                try
                {
                    canClose = UI3MainInterface.CheckIfAppCanClose();
                }
                catch ( Exception e )
                {
                    logger.Exception( e, "CheckIfAppCanClose" );
                    // A failing check is logged and treated as permission to close, so an
                    // exception never blocks quitting.
                    canClose = true;
                }

                // The reply is marshalled back to the main thread because AppKit expects
                // ReplyToApplicationShouldTerminate there.
                InvokeOnMainThread( () =>
                {
                    logger.Info( $"Replying to application terminate: {canClose}" );
                    sender.ReplyToApplicationShouldTerminate( canClose );
                } );
            } );
            logger.Info( "Deferring application terminate." );
            return NSApplicationTerminateReply.Later;
        }

        public override void WillTerminate(NSNotification notification)
        {
        }

        /// <summary>
        /// Closing the last window quits the app, which still goes through
        /// ApplicationShouldTerminate.
        /// </summary>
        public override bool ApplicationShouldTerminateAfterLastWindowClosed(NSApplication sender)
        {
            return true;
        }

        /// <summary>
        /// Uses the normal terminate path, so the close check still applies unless TerminateNow has
        /// set the flag.
        /// </summary>
        public void TerminateApplication()
        {
            InvokeOnMainThread( () =>
            {
                logger.WriteText2( "AD::TA", "Terminating application on main thread." );
                NSApplication.SharedApplication.Terminate( NSApplication.SharedApplication );
            } );
        }

        public bool IsOSXDarkModeActive()
        {
            // When the AppleInterfaceStyle key is absent the lookup gives null and the result is
            // false; only the exact value "Dark" gives true.
            var appleInterfaceStyle = NSUserDefaults.StandardUserDefaults.StringForKey( "AppleInterfaceStyle" );
            var darkModeActive = (appleInterfaceStyle != null) && (appleInterfaceStyle == "Dark");
            return darkModeActive;
        }

        /// <summary>
        /// Each of these menu actions logs the request and switches UI3 to the matching page.
        /// </summary>
        [Action("showPrefs:")]
        public void ShowPrefs(NSObject sender)
        {
            logger.Info( "Menu: Show Prefs" );
            UI3MainInterface.GoTo( Pages.Settings );
        }

        [Action("showAbout:")]
        public void ShowAbout(NSObject sender)
        {
            logger.Info( "Menu: Show About" );
            UI3MainInterface.GoTo( Pages.About );
        }

        [Action("showLicense:")]
        public void ShowLicense(NSObject sender)
        {
            logger.Info( "Menu: Show License" );
            UI3MainInterface.GoTo( Pages.License );
        }

        [Action("showHelp:")]
        public void ShowHelp(NSObject sender)
        {
            logger.Info( "Menu: Show Help" );
            UI3MainInterface.GoTo( Pages.Help );
        }

        [Action("reloadUI:")]
        public void Reload(NSObject sender)
        {
            logger.Info( "Menu: Show Reload" );
            // Does nothing unless the main window's content view controller is a ViewController.
            var vc = NSApplication.SharedApplication.MainWindow?.ContentViewController as ViewController;
            vc?.ReloadUI();
            return;
        }

        [Action("validateMenuItem:")]
        public bool ValidateMenuItem( NSMenuItem item )
        {
            // Every tag, including values other than 1 to 3, returns true, so all menu items stay
            // enabled.
            switch ( item.Tag )
            {
            case 1:
                return true;
            case 2:
                return true;
            case 3:
                return true;

            default:
                return true;
            }
        }

        [Export("application:openFile:")]
        public override bool OpenFile( NSApplication sender, string filename )
        {
            // UI3's boolean result is reported to AppKit as whether the file was opened.
            logger.Info( $"AppDelegate openFile: {filename}" );
            return UI3MainInterface.HandleOpenAssociatedFile( filename );
        }

        [Export("applicationSupportsSecureRestorableState:")]
        public override bool SupportsSecureRestorableState(NSApplication application)
        {
            return true;
        }
    }
}
