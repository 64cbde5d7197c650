/*
 * Lets code on any thread use a form's file choosers, copy an image to the clipboard, or pass a
 * path to SpeechAnnouncer, with each call run on the form's thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static NORVOLIO.GUI.FileChooser;

internal sealed class FormServices
{
  Form form;
  private readonly DialogRunner dialogs;

  public FormServices(Form form)
  {
    this.form = form;
    dialogs = new DialogRunner(form);
  }

  public string[] ChooseFiles(Config config) => dialogs.ShowChooser(config);

  public void CopyImage(byte[] data)
  {
    if (form.InvokeRequired) { form.Invoke(new Action<byte[]>(CopyImage), new object[] { data }); return; }
    // Null data is ignored, and the bytes must decode as an image.
    if (data == null) return;
    using MemoryStream ms = new MemoryStream(data);
    Clipboard.SetImage(Image.FromStream(ms));
  }

  public bool TryOpenPath(string path)
  {
    if (form.InvokeRequired) return (bool)form.Invoke(new System.Func<string, bool>(TryOpenPath), new object[] { path });
    // Returns true whether or not the path is empty; only a non-empty path reaches Speak.
    if (string.IsNullOrEmpty(path)) return true;
    SpeechAnnouncer.Speak(path, true);
    return true;
  }
}
