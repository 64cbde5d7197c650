/*
 * Shows an open-file, folder or save-file dialog over a given form, set up from a Config, and
 * returns the chosen paths, or null on cancel. A call from another thread is run on the form's
 * thread. A call made once the form is closing or disposed returns null without showing anything.
 */
using System;
using System.Windows.Forms;
using static NORVOLIO.GUI.FileChooser;

internal sealed class DialogRunner
{
  private Form owner;
  private bool closing;

  public DialogRunner(Form form)
  {
    owner = form;
    owner.FormClosing += OnFormClosing;
  }

  /// <summary>
  /// Set to true when a close goes ahead and back to false when the close was cancelled, so
  /// ShowChooser refuses only during an uncancelled close.
  /// </summary>
  private void OnFormClosing(object sender, FormClosingEventArgs e) => closing = !e.Cancel;

  public string[] ShowChooser(Config config)
  {
    if (closing || owner == null || owner.Disposing || owner.IsDisposed) return null;
    // Re-runs this method on the form's thread and blocks until it returns, so the checks above
    // are made again there.
    if (owner.InvokeRequired) return (string[])owner.Invoke(new System.Func<Config, string[]>(ShowChooser), new object[] { config });
    if (owner.WindowState == FormWindowState.Minimized) owner.WindowState = FormWindowState.Normal;
    owner.BringToFront();
    switch (config.ChooserType)
    {
      case Types.OpenFileChooser:
        using (OpenFileDialog openDialog = new OpenFileDialog())
        {
          openDialog.Multiselect = config.Multiselect;
          openDialog.Title = config.Title;
          openDialog.Filter = config.Filter;
          openDialog.InitialDirectory = config.InitialPath;
          if (openDialog.ShowDialog(owner) != DialogResult.OK) return null;
          return openDialog.FileNames;
        }
      case Types.FolderChooser:
        using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
        {
          // An empty path is skipped so the dialog keeps its own default selection.
          if (!string.IsNullOrEmpty(config.InitialPath)) folderDialog.SelectedPath = config.InitialPath;
          folderDialog.ShowNewFolderButton = config.ShowNewFolderButton;
          folderDialog.Description = config.Title;
          if (folderDialog.ShowDialog(owner) != DialogResult.OK) return null;
          return new string[] { folderDialog.SelectedPath };
        }
      case Types.SaveFileChooser:
        using (SaveFileDialog saveDialog = new SaveFileDialog())
        {
          saveDialog.FileName = config.InitialPath;
          saveDialog.Title = config.Title;
          saveDialog.Filter = config.Filter;
          if (saveDialog.ShowDialog(owner) != DialogResult.OK) return null;
          return new string[] { saveDialog.FileName };
        }
    }
    // A ChooserType matching none of the three cases also yields null.
    return null;
  }
}
