using System;
using System.IO;
using System.Text;

/// <summary>
/// Streams images over HTTP as multipart/x-mixed-replace (motion JPEG): l writes the response
/// head once, then each r sends one image as a part that replaces the previous one in the
/// browser. Disposing closes the stream.
/// </summary>
internal class rlrrllr : IDisposable
{
    private const string Boundary = "frame";

    private readonly Stream stream;

    public rlrrllr(Stream stream)
    {
        this.stream = stream;
    }

    public void l()
    {
        Write("HTTP/1.1 200 OK\r\n" +
              "Content-Type: multipart/x-mixed-replace; boundary=" + Boundary + "\r\n" +
              "Cache-Control: no-cache\r\n" +
              "Connection: close\r\n\r\n");
    }

    /// <summary>
    /// Sends one JPEG image; null (no image yet) sends nothing.
    /// </summary>
    public void r(byte[] image)
    {
        if (image == null)
        {
            return;
        }
        Write("\r\n--" + Boundary + "\r\n" +
              "Content-Type: image/jpeg\r\n" +
              "Content-Length: " + image.Length + "\r\n\r\n");
        stream.Write(image, 0, image.Length);
        stream.Flush();
    }

    private void Write(string text)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(text);
        stream.Write(bytes, 0, bytes.Length);
    }

    public void Dispose()
    {
        stream.Dispose();
    }
}
