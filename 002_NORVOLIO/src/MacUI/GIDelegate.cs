/*
 * Implements IUI3Delegate for macOS by turning UI requests from shared code into AppKit work on
 * the main thread of the window that holds the given NSView. It resizes the window after the
 * splash and reloads the web UI through the window's ViewController. It sets titles, keeping one
 * for later if the window isn't there yet, and shows open, folder and save panels as blocking
 * sheets. It also copies PNGs to the pasteboard as TIFF and speaks text through one synthesizer
 * shared by all instances. File filters in the "name|patterns|name|patterns" form are turned into
 * extension lists and then into UTType content types, and NORVOLIOWebView is a WKWebView subclass
 * whose context menu is trimmed before it opens.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AppKit;
using Foundation;
using ObjCRuntime;
using CoreGraphics;
using AVFoundation;
using NORVOLIO.Debugging;
using NORVOLIO.GUI;
using NORVOLIO.GUI.FileChooser;
using NORVOLIO.FoCal.Core.UI3;
using System.Linq;

namespace MacUI
{
    /// <summary>
    /// Most methods post their AppKit work through view_, so they can be called from any thread,
    /// but the view must be set and, for most of them, attached to a window.
    /// </summary>
    class GIDelegate : IUI3Delegate
    {
        private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

        readonly NSView view_;
        /// <summary>
        /// Created by the first Speak that needs it and not replaced afterwards; it is static, so
        /// every GIDelegate speaks through the same synthesizer and a new utterance can stop the
        /// one before it.
        /// </summary>
        private static AVSpeechSynthesizer synth_ = null;
        /// <summary>
        /// Set to true when constructing the synthesizer throws; from then on Speak returns false
        /// without posting anything.
        /// </summary>
        private static bool speechSynthError_ = false;
        /// <summary>
        /// Holds a title that arrived while the view had no window, until ApplyPendingWindowTitle
        /// replays it.
        /// </summary>
        private string pendingTitle_;

        public GIDelegate(NSView view)
        {
            view_ = view;
        }

        /// <summary>
        /// NSObject.InvokeOnMainThread waits for the action to finish, so callers such as
        /// ShowFileChooser can read values set inside the lambda as soon as it returns.
        /// </summary>
        void InvokeOnMainThread(Action action)
        {
            this.view_.InvokeOnMainThread(action);
        }

        public void SplashState(bool state)
        {
            this.InvokeOnMainThread(() =>
            {
                NSWindow w = this.view_.Window;

                // Only the end of the splash (state false) changes anything; true leaves the
                // window as it is.
                if (!state)
                {
                    // Center below moves the window, so of this frame only the 1200×750 size has a
                    // lasting effect.
                    CGPoint pos = new CGPoint(100f, 100f);
                    CGSize size = new CGSize(1200f, 750f);
                    CGRect frame = new CGRect(pos, size);
                    // The two flags ask AppKit to redisplay the window and to animate the resize.
                    w.SetFrame(frame, true, true);

                    w.Center();
                }
            });
        }
        
        public void ReloadUI(string url)
        {
            logger.Info("ReloadUI, url="+url);
            this.InvokeOnMainThread(() =>
            {
                (this.view_.Window.ContentViewController as ViewController).ReloadUI(url);
            });
        }

        public void SetWindowTitle(string title)
        {
            this.InvokeOnMainThread(() =>
            {
                // view_ or its Window can be null early on; the title is then parked in
                // pendingTitle_ instead of being dropped.
                NSWindow w = this.view_?.Window;
                if (w != null)
                    w.Title = title;
                else
                    this.pendingTitle_ = title;
            });
        }

        /// <summary>
        /// Replays a parked title and clears the field; the title is passed as an argument, so
        /// clearing the field does not change what SetWindowTitle applies.
        /// </summary>
        public void ApplyPendingWindowTitle()
        {
            if (this.pendingTitle_ != null)
            {
                this.SetWindowTitle(this.pendingTitle_);
                this.pendingTitle_ = null;
            }
        }

        /// <summary>
        /// Turns a filter such as "Images|*.png;*.jpg|All|*.*" into ["png","jpg"]: the split gives
        /// four parts, the second part of each pair is split on ';' or ',', "*." is stripped and
        /// "*.*" is dropped. Returns null for a null or empty filter or an odd part count, and an
        /// empty array when every pattern is "*.*".
        /// </summary>
        private string[] GetFileTypesFromFilter(string filter)
        {
            if (string.IsNullOrEmpty(filter))
                return null;

            // Split the filter into display name and extensions pairs
            var parts = filter.Split('|');
            if (parts.Length % 2 != 0)
            {
                // Invalid filter format - odd number of parts means missing pairs
                logger.Warning("Invalid file filter: " + filter);
                return null;
            }

            var extensions = new System.Collections.Generic.List<string>();

            // Process pairs of display name and extensions
            for (int i = 0; i < parts.Length / 2; i++)
            {
                // Extensions are in odd-indexed parts after splitting by '|'
                var extensionsList = parts[i * 2 + 1].Split(new[] { ';', ',' });

                foreach (var ext in extensionsList)
                {
                    if (ext.StartsWith("*."))
                    {
                        // Skip *.* entries as they don't represent a specific file type
                        if (ext != "*.*")
                            extensions.Add(ext.Substring(2));
                    }
                    else
                    {
                        // Entries without a "*." prefix are kept exactly as written, e.g. "tif"
                        // stays "tif".
                        extensions.Add(ext);
                    }
                }
            }

            // Distinct keeps first-seen order, so an extension listed under two names appears
            // once.
            return extensions.Distinct().ToArray();
        }

        /// <summary>
        /// Each extension is tried as given and in lower case, e.g. "PNG" yields "PNG" and "png".
        /// Extensions UTType cannot map come back null and are dropped, so the result can be
        /// shorter than the input, or empty.
        /// </summary>
        private static UniformTypeIdentifiers.UTType[] GetContentTypes(string[] extensions) =>
            extensions
                .SelectMany(e => new[] { e, e.ToLowerInvariant() })
                .Distinct()
                .Select(e => UniformTypeIdentifiers.UTType.CreateFromExtension(e))
                .Where(t => t != null)
                .ToArray();

        /// <summary>
        /// Blocks the caller until the panel closes; returns the chosen paths, or null when the
        /// user cancels or the saved file's URL can't be read.
        /// </summary>
        public string[] ShowFileChooser(Config config)
        {
            string[] filenames = null;
            // Must run on UI thread because displaying a dialog is a UI operation
            this.InvokeOnMainThread(() =>
            {
                // Open and Folder both use an NSOpenPanel; only Save uses NSSavePanel.
                if (config.ChooserType != Types.Save)
                {
                    var openDialog = NSOpenPanel.OpenPanel;

                    switch (config.ChooserType)
                    {
                        case Types.Open:
                            openDialog.CanChooseFiles = true;
                            openDialog.CanChooseDirectories = false;
                            var ext = GetFileTypesFromFilter(config.Filter);
                            if (ext != null)
                            {
                                openDialog.AllowedContentTypes = GetContentTypes(ext);
                            }

                            break;

                        case Types.Folder:
                            openDialog.CanChooseFiles = false;
                            openDialog.CanChooseDirectories = true;
                            break;
                    }

                    openDialog.CanCreateDirectories = config.ShowNewFolderButton;
                    openDialog.AllowsMultipleSelection = config.Multiselect;
                    openDialog.Title = config.Title;

                    // Set initial directory if provided
                    if (!string.IsNullOrEmpty(config.InitialPath))
                    {
                        // The path becomes a file URL through CFUrl, and that URL's string form is
                        // parsed again to get the NSUrl the panel needs.
                        var initialUrl = CoreFoundation.CFUrl.FromFile(config.InitialPath);
                        logger.Info("Initial directory: " + initialUrl);
                        openDialog.DirectoryUrl = NSUrl.FromString(initialUrl.ToString());
                    }


                    // files and bOK are captured by the sheet's completion handler and read after
                    // the modal loop ends.
                    List<string> files = new List<string>();
                    bool bOK = false;
                    // Start a modal window for this UI request...
                    openDialog.BeginSheet(this.view_.Window, (result) =>
                    {
                        if (result == 1) // NSModalResponseOK
                        {
                            foreach (var url in openDialog.Urls)
                            {
                                files.Add(url.Path.ToString());
                            }
                            bOK = true;
                        }
                        openDialog.Close();
                        NSApplication.SharedApplication.StopModal(); // ...to here
                    });
                    // Wait while window is displayed
                    NSApplication.SharedApplication.RunModalForWindow(openDialog); // ... to here
                    // RunModalForWindow returns only after StopModal in the completion handler, so
                    // bOK and files are final here.
                    filenames = bOK ? files.ToArray() : null;
                }
                else
                {
                    var saveDialog = NSSavePanel.SavePanel;
                    // The save panel always allows creating folders, while the open panel follows
                    // ShowNewFolderButton.
                    saveDialog.CanCreateDirectories = true;

                    var ext = GetFileTypesFromFilter(config.Filter);
                    if (ext != null)
                    {
                        saveDialog.AllowedContentTypes = GetContentTypes(ext);
                    }

                    // Here InitialPath fills the file-name field rather than choosing a start
                    // directory; null becomes an empty name.
                    saveDialog.NameFieldStringValue = config.InitialPath ?? string.Empty;
                    saveDialog.Title = config.Title;
                    bool bOK = false;
                    saveDialog.BeginSheet(this.view_.Window, (result) =>
                    {
                        if (result == 1) // NSModalResponseOK
                        {
                            bOK = true;
                        }
                        NSApplication.SharedApplication.StopModal(); // ...to here
                    });
                    // Wait while window is displayed
                    NSApplication.SharedApplication.RunModalForWindow(saveDialog); // ... to here
                    string filePath = null;
                    if (bOK)
                    {
                        try
                        {
                            // A null Url makes this line throw; the catch logs it and leaves the
                            // result null.
                            filePath = saveDialog.Url.Path.ToString();
                            filenames = new[] {filePath};
                        }
                        catch (Exception ex)
                        {
                            logger.Info("Failed to get filename from NSUrl: " + ex.Message);
                            filenames = null;
                        }
                    }
                }
            });

            return filenames;
        }

        public void CopyImageToClipboard(byte[] pngBytes)
        {
            // Posted to the UI: all AppKit work must run on the main thread.
            this.InvokeOnMainThread(() =>
            {
                // A null buffer returns before the pasteboard is cleared, so its old contents
                // stay.
                if (pngBytes == null)
                    return;

                // Get the general pasteboard
                var pasteboard = AppKit.NSPasteboard.GeneralPasteboard;
                // Cleared before decoding, so once this runs a PNG that fails to decode leaves the
                // pasteboard empty.
                pasteboard.ClearContents();

                // Decode PNG bytes into an NSImage, then copy it as a TIFF.
                NSImage image;
                using (var ms = new System.IO.MemoryStream(pngBytes))
                {
                    image = NSImage.FromStream(ms);
                }
                if (image == null)
                    return;

                NSData tiffData = image.AsTiff();
                // The TIFF data is stored under the string form of AppKit's TIFF pasteboard type
                // constant.
                pasteboard.SetDataForType(tiffData, AppKit.NSPasteboardTypeExtensions.GetConstant(AppKit.NSPasteboardType.Tiff).ToString());
            });
        }
        /// <summary>
        /// Returns true once the posted speech work has run without an exception escaping it, and
        /// false when an earlier call failed to construct the synthesizer or the post itself threw.
        /// </summary>
        public bool Speak(string text)
        {
            if (speechSynthError_)
                return false;

            try
            {
                // Marshal all AVSpeechSynthesizer use onto the UI thread, and drop any utterance
                // still in flight on the synth before starting a new one (see StopSpeaking below).
                this.InvokeOnMainThread(() =>
                {
                    if (synth_ == null)
                    {
                        try
                        {
                            synth_ = new AVSpeechSynthesizer();
                        }
                        catch (Exception ex)
                        {
                            logger.Error("Exception thrown trying to construct Speech Synth: " + ex.Message);
                            speechSynthError_ = true;
                        }
                    }

                    if (synth_ != null)
                    {
                        // New utterance supersedes any still-queued one.
                        synth_.StopSpeaking(AVSpeechBoundary.Immediate);
                        var utt = new AVSpeechUtterance(text);
                        // Lets the user's assistive-technology speech settings take precedence
                        // over the utterance's defaults.
                        utt.PrefersAssistiveTechnologySettings = true;
                        // SpeakUtterance queues the utterance and returns, so speech goes on after
                        // Speak has returned.
                        synth_.SpeakUtterance(utt);
                    }
                    else
                    {
                        logger.Error("Speech Synth is null");
                    }
                });

                return true;
            }
            catch (Exception ex)
            {
                logger.Error("Speech exception (Speak): " + ex.Message);
            }

            return false;
        }

        public bool ShareFile(string filename)
        {
            return false;
        }


    }

    /// <summary>
    /// NORVOLIOWebView: WKWebView with a controllable context menu. Overrides WillOpenMenu to
    /// hide all entries; "Inspect Element" is left visible only when
    /// <see cref="DevMenuEnabled"/> is true.
    /// </summary>
    [Register("NORVOLIOWebView")]
    public class NORVOLIOWebView : WebKit.WKWebView
    {
        /// <summary>
        /// When false, <see cref="WillOpenMenu"/> hides every context menu item. When true,
        /// only "Inspect Element" (which opens the WebKit Web Inspector) stays visible.
        /// </summary>
        public bool DevMenuEnabled { get; set; } = true;

        /// <summary>
        /// Lets AppKit build this view from a nib or storyboard through initWithCoder:.
        /// </summary>
        [Export("initWithCoder:")]
        public NORVOLIOWebView(Foundation.NSCoder coder) : base(coder)
        {
        }

        public NORVOLIOWebView(CoreGraphics.CGRect frame, WebKit.WKWebViewConfiguration configuration) : base(frame, configuration)
        {
        }

        protected NORVOLIOWebView(NSObjectFlag t) : base(t)
        {
        }

        /// <summary>
        /// Handle constructor the registrar's ConstructNSObject uses to wrap a native instance that
        /// already exists.
        /// </summary>
        protected internal NORVOLIOWebView(NativeHandle handle) : base(handle)
        {
        }

        /// <summary>
        /// Items are hidden rather than removed, and the Inspect Element entry is recognised by
        /// WebKit's item identifier string.
        /// </summary>
        public override void WillOpenMenu(NSMenu menu, NSEvent theEvent)
        {
            foreach (var item in menu.Items)
            {
                if (DevMenuEnabled && item.Identifier == "WKMenuItemIdentifierInspectElement")
                    continue;

                item.Hidden = true;
            }
        }
    }
}
