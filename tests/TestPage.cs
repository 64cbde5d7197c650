using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.GUI;

/// <summary>
/// The page side of the UI as the browser control gives it to the core: calls go in through
/// JavascriptServer, the core's answers and events come back as the onCoreRx(...) script it runs.
/// Attach() makes it the App controller's UI (UI3MainInterface.Initialise) as the shell does at start; the UI is then
/// taken as served from elsewhere (config "rrr", the UI port), since the UI archive is not in the sources.
/// </summary>
internal sealed class TestPage : IUI3Delegate
{
    private readonly List<string> received = new List<string>();
    public readonly JavascriptServer Server;
    public readonly UI Ui;
    public string[] ChosenFiles;
    public readonly List<FileChooser.Config> Choosers = new List<FileChooser.Config>();
    public readonly List<string> Reloads = new List<string>();
    public bool SpeaksNatively;
    public readonly List<string> Spoken = new List<string>();

    public TestPage()
    {
        TestPlatform.Start();
        Server = new JavascriptServer("test", js =>
        {
            string body = js.Substring("onCoreRx('".Length, js.Length - "onCoreRx('".Length - "');".Length);
            lock (received) received.Add(Encoding.UTF8.GetString(Convert.FromBase64String(body)));
        });
        Ui = new UI(Server);
        Server.Resume();
    }

    public TestPage Attach()
    {
        rlrtrl.rr.ll("rrr = " + UI.HTTP_SERVE_PORT, null);
        UI3MainInterface.Initialise(this, Ui);
        return this;
    }

    public void Send(string json) => Server.HandleMsgFromUI(json);

    /// <summary>What the core sent that matches, once count of them arrived (or 5 s passed).</summary>
    public List<string> Received(int count, Func<string, bool> match = null)
    {
        for (int wait = 0; wait < 100; wait++)
        {
            lock (received)
            {
                List<string> found = received.Where(match ?? (m => true)).ToList();
                if (found.Count >= count || wait == 99)
                    return found;
            }
            Thread.Sleep(50);
        }
        return null;
    }

    public void SplashState(bool inShowSplash) { }
    public void SetWindowTitle(string title) { }
    public void ReloadUI(string url) { lock (Reloads) Reloads.Add(url ?? ""); }
    public string[] ShowFileChooser(FileChooser.Config config) { lock (Choosers) Choosers.Add(config); return ChosenFiles; }
    public void CopyImageToClipboard(byte[] pngBytes) { }
    public bool Speak(string text) { lock (Spoken) Spoken.Add(text); return SpeaksNatively; }
    public bool ShareFile(string path) => false;
}
