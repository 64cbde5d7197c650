using NORVOLIO.Drawing.Imaging;

namespace NORVOLIO;

/// <summary>
/// A bitmap drawn by the program's renderer (see <see cref="INorvolioRenderer"/>).
/// </summary>
internal interface INorvolioBitmap : IDisposable
{
    int Width { get; }
    int Height { get; }
    void Save(Stream stream);
    void SavePng(Stream stream);
    PixelData ToPixelData();
}
