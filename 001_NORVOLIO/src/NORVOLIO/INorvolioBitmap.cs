using NORVOLIO.Drawing.Imaging;

namespace NORVOLIO;

/// <summary>
/// A bitmap drawn by the program's renderer (see <see cref="INorvolioRenderer"/>).
/// </summary>
internal interface INorvolioBitmap : IDisposable
{
    int Width { get; }
    int Height { get; }
    int ltlt { get; }
    int ltrl { get; }
    void Save(Stream stream);
    void SavePng(Stream stream);
    PixelData ToPixelData();
    /// <summary>The pixels copied out as the image classes hold them.</summary>
    ttrlt lrltl();
    /// <summary>Writes PNG.</summary>
    void lrltr(Stream l);
    /// <summary>Writes JPEG.</summary>
    void lrltt(Stream l);
}
