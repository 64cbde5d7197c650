// Stand-in for Microsoft Edge WebView2 (Microsoft.Web.WebView2.WinForms/.Core), whose browser
// runtime exists only on Windows: just the members MainForm and Program use. It has no HTML or
// script engine: it fetches the page over HTTP, shows its title, address and state, raises the
// navigation events, and keeps the scripts the program sends for its developer-tools window.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public class WebView2RuntimeNotFoundException : Exception
    {
    }

    public class CoreWebView2EnvironmentOptions
    {
    }

    public class CoreWebView2Environment
    {
        /// <summary>
        /// The stand-in is the browser here, so its own version is the one available.
        /// </summary>
        public static string GetAvailableBrowserVersionString(string browserExecutableFolder = null)
        {
            return typeof(CoreWebView2Environment).Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// Like WebView2, this makes the user data folder the browser keeps its profile in.
        /// </summary>
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            if (userDataFolder != null) Directory.CreateDirectory(userDataFolder);
            return Task.FromResult(new CoreWebView2Environment());
        }
    }

    public class CoreWebView2Settings
    {
        public bool AreDefaultContextMenusEnabled { get; set; } = true;
        public bool IsStatusBarEnabled { get; set; } = true;
        public bool AreBrowserAcceleratorKeysEnabled { get; set; } = true;
        public bool AreDevToolsEnabled { get; set; } = true;
    }

    public enum CoreWebView2PrintDialogKind
    {
        Browser,
        System
    }

    public enum CoreWebView2ProcessFailedKind
    {
        BrowserProcessExited,
        RenderProcessExited
    }

    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
        internal CoreWebView2NavigationStartingEventArgs(string uri) { Uri = uri; }
        public string Uri { get; }
        public bool Cancel { get; set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
    }

    public class CoreWebView2NewWindowRequestedEventArgs : EventArgs
    {
        public string Uri { get; }
        public bool Handled { get; set; }
    }

    public class CoreWebView2ProcessFailedEventArgs : EventArgs
    {
        public CoreWebView2ProcessFailedKind ProcessFailedKind { get; }
        public string Reason { get; }
        public int ExitCode { get; }
        public string ProcessDescription { get; }
    }

    public class CoreWebView2
    {
        private readonly WinForms.WebView2 owner;
        internal readonly Dictionary<string, object> HostObjects = new Dictionary<string, object>();

        internal CoreWebView2(WinForms.WebView2 owner) { this.owner = owner; }

        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();

        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;
        // The stand-in loads no frames, opens no windows and runs no browser processes, so these
        // three are never raised.
        public event EventHandler<CoreWebView2NavigationStartingEventArgs> FrameNavigationStarting;
        public event EventHandler<CoreWebView2NewWindowRequestedEventArgs> NewWindowRequested;
        public event EventHandler<CoreWebView2ProcessFailedEventArgs> ProcessFailed;

        internal void OnNavigationStarting(CoreWebView2NavigationStartingEventArgs e) => NavigationStarting?.Invoke(this, e);

        public void AddHostObjectToScript(string name, object rawObject)
        {
            HostObjects[name] = rawObject;
        }

        /// <summary>
        /// Shows the page's source, the host objects and the scripts sent so far.
        /// </summary>
        public void OpenDevToolsWindow()
        {
            if (!Settings.AreDevToolsEnabled) return;
            var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
            text.Text = "Host objects: " + string.Join(", ", HostObjects.Keys) + "\r\n\r\nScripts:\r\n"
                + string.Join("\r\n", owner.Scripts) + "\r\n\r\nDocument:\r\n" + owner.Document;
            var form = new Form { Text = "DevTools - " + owner.Source, Size = new Size(800, 600) };
            form.Controls.Add(text);
            form.Show(owner);
        }

        /// <summary>
        /// Prints what the control shows, after the system print dialog.
        /// </summary>
        public void ShowPrintUI(CoreWebView2PrintDialogKind printDialogKind)
        {
            using var bitmap = new Bitmap(Math.Max(1, owner.Width), Math.Max(1, owner.Height));
            owner.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            using var document = new PrintDocument { DocumentName = owner.DocumentTitle };
            document.PrintPage += (s, e) => e.Graphics.DrawImage(bitmap, e.MarginBounds.Location);
            using var dialog = new PrintDialog { Document = document };
            if (dialog.ShowDialog(owner) == DialogResult.OK) document.Print();
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        private Uri source;
        private bool initializing;
        private string state = "";
        internal string Document;
        internal string DocumentTitle = "";
        internal readonly List<string> Scripts = new List<string>();

        public CoreWebView2 CoreWebView2 { get; private set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get => BackColor; set => BackColor = value; }
        public bool AllowExternalDrop { get => AllowDrop; set => AllowDrop = value; }
        public double ZoomFactor { get; set; } = 1.0;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2(this);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Setting it navigates, except between BeginInit and EndInit, which navigates then.
        /// </summary>
        public Uri Source
        {
            get => source;
            set
            {
                source = value;
                if (!initializing && value != null) Navigate(value);
            }
        }

        public void Reload()
        {
            if (source != null) Navigate(source);
        }

        /// <summary>
        /// There is no script engine: the script is kept (shown by the developer tools) and the
        /// result is JSON null, what WebView2 returns for a script with no value.
        /// </summary>
        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            lock (Scripts)
            {
                Scripts.Add(javaScript);
                if (Scripts.Count > 200) Scripts.RemoveAt(0);
            }
            return Task.FromResult("null");
        }

        private async void Navigate(Uri uri)
        {
            var starting = new CoreWebView2NavigationStartingEventArgs(uri.AbsoluteUri);
            CoreWebView2?.OnNavigationStarting(starting);
            if (starting.Cancel) return;
            state = "Loading";
            Invalidate();
            try
            {
                using var client = new HttpClient();
                Document = await client.GetStringAsync(uri);
                var title = Regex.Match(Document, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                DocumentTitle = title.Success ? title.Groups[1].Value.Trim() : uri.Host;
                state = $"Loaded {Document.Length} characters";
            }
            catch (Exception ex)
            {
                Document = null;
                DocumentTitle = uri.Host;
                state = "Failed to load: " + ex.Message;
            }
            Invalidate();
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using var font = new Font(Font.FontFamily, (float)(Font.Size * ZoomFactor));
            TextRenderer.DrawText(e.Graphics, $"{DocumentTitle}\n{source}\n{state}", font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        void ISupportInitialize.BeginInit() => initializing = true;

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            if (source != null) Navigate(source);
        }
    }
}
