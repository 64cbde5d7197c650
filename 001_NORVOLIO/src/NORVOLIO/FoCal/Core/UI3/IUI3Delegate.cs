using NORVOLIO.GUI;

namespace NORVOLIO.FoCal.Core.UI3
{
    /// <summary>
    /// What the core asks of the window that hosts the web UI (MainForm on Windows).
    /// </summary>
    public interface IUI3Delegate
    {
        void SplashState(bool inShowSplash);

        void SetWindowTitle(string title);

        void ReloadUI(string url);

        string[] ShowFileChooser(FileChooser.Config config);

        void CopyImageToClipboard(byte[] pngBytes);

        bool Speak(string text);

        bool ShareFile(string path);
    }
}
