/*
 * Controls the main window's view. ViewDidLoad finishes the second stage of UI setup once the view
 * exists. It finds the window and gives mainView platform utilities built on the app delegate,
 * plus a UIMainWindow with its menu. It then runs InitUISecondStage. On error it schedules
 * termination; otherwise it stores the window and prepares mainView for its first update.
 * ReloadUI, called from AppDelegate's reload menu action, forces a full UI refresh.
 */
using System;

using Foundation;
using AppKit;
using ObjCRuntime;
using SkiaSharp;

using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCal.Mac;
using NORVOLIO.FoCal.Desktop;
using SkiaSharp.Views.Mac;

namespace MacUI
{
	public partial class ViewController : NSViewController
	{
		public ViewController (IntPtr handle) : base (handle)
		{
		}

        /// <summary>
        /// Method called when the view is loaded
        /// </summary>
        public override void ViewDidLoad()
        {
            base.ViewDidLoad();

            // When mainView is null, no setup happens at all.
            if (this.mainView!=null)
            {
                var appDelegate = NSApplication.SharedApplication.Delegate as AppDelegate;
                var win = this.mainView.Window;
#pragma warning disable CA1422 // Validate platform compatibility
                // If the view is not yet in a window, the first application window is used; if
                // there are none, win stays null and is passed on as null.
                if ( win == null )
				{
					var wins = NSApplication.SharedApplication.Windows;
					if ( wins != null && wins.Length > 0 )
					{
                        win = wins[0];
                    }
				}
#pragma warning restore CA1422 // Validate platform compatibility
                this.mainView.platformUtilities_ = new PlatformUtilitiesImpl( appDelegate );
                this.mainView.uiMainWindow_ = new UIMainWindow();
                this.mainView.uiMainWindow_.CreateMenu();
                this.mainView.uiMainWindow_.SetMainWindow( win );
                // The status is kept in initUIStatus_.
                this.initUIStatus_ = AppUtilities.InitUISecondStage( win, this.mainView.platformUtilities_ );
                if ( this.initUIStatus_.GotError )
                {
                    logger.Error( $"UI3 Error! Preparing to close app." );
                    // Termination waits 333 ms on a background task, then Terminate runs on the
                    // main thread. That call still goes through ApplicationShouldTerminate and its
                    // close check.
                    System.Threading.Tasks.Task.Run( async () =>
                    {
                        logger.Error( $"after wait let's close." );
                        await System.Threading.Tasks.Task.Delay( 333 );
                        this.mainView.InvokeOnMainThread( () =>
                        {
                            logger.Error( $"Closing app." );
                            NSApplication.SharedApplication.Terminate(null);
                        } );
                    } );

                    // Returning here skips storing window_ and PrepareForFirstUpdateCall.
                    return;
                }
                this.mainView.window_ = win;
                this.mainView.PrepareForFirstUpdateCall();
            }
        }

        /// <summary>
        /// Get or set the represented object
        /// </summary>
        public override NSObject RepresentedObject
        {
            get
            {
                return base.RepresentedObject;
            }
            set
            {
                base.RepresentedObject = value;
            }
        }

        public void ReloadUI()
        {
            // Both flags are set before the background stats update so that it clears and reloads
            // the UI. The redraw request is skipped if mainView is null.
            UI3MainInterface.TheUIState.forceUIClear = true;
            UI3MainInterface.TheUIState.forcedReload = true;
            UI3MainInterface.DoBackgroundStatsUpdate();
            this.mainView?.SetNeedsDisplay();
        }
    }
}
