/*
 * Serves bytes from a caller-supplied lookup over HttpListener. Start runs the listener on a
 * background task. Each request's URL path goes to the lookup, and the returned bytes are written
 * with a content type taken from the path's extension. Requests are awaited and answered one at a
 * time.
 */
using NORVOLIO.Debugging;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

internal class WebContentServer
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    // The HTTP listener
    private HttpListener listener;

    private readonly Func<string, byte[]> requestHandler;

    /// <summary>
    /// Handle all simple idle server stuff
    /// </summary>
    private async Task ServeRequestsAsync()
    {
        // There is no exit condition, so the loop ends only when an exception escapes, for example
        // from GetContextAsync, which sits outside the try.
        while (true)
        {
            HttpListenerContext context = await listener.GetContextAsync();

            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;

            string path = request.Url.AbsolutePath;

            // Any unlisted extension keeps the text/html default; /a/b.css gives text/css, and
            // /a/b.png gives text/html.
            string mimeType = "text/html";
            string extension = Path.GetExtension(path);
            if (extension == ".htm" || extension == ".html") mimeType = "text/html";
            if (extension == ".css") mimeType = "text/css";
            else if (extension == ".js") mimeType = "text/javascript";

            Log.Info("Serving: " + request.Url.ToString() + " as mime type: " + mimeType);

            try
            {
                var content = this.requestHandler(path);

                // Speculatively search for a /foo path and serve /foo.js for it
                if (content == null && string.IsNullOrEmpty(extension))
                {
                    // For example, /app returns null, so /app.js is tried; a hit is served as
                    // text/javascript.
                    content = this.requestHandler(path + ".js");
                    if (content != null)
                    {
                        Log.Info("Serving " + path + " as javascript (module)");
                        mimeType = "text/javascript";
                    }
                }

                if (content != null)
                {
                    response.ContentType = mimeType;
                    response.ContentEncoding = Encoding.UTF8;
                    response.ContentLength64 = content.Length;
                    await response.OutputStream.WriteAsync(content, 0, content.Length);
                }

                // When no content was found, nothing is written, so the response is closed without
                // a body.
                response.Close();
            }
            catch (Exception ex)
            {
                Log.Info("Failed serving " + path + ": " + ex.Message);
                // Abort drops the connection instead of finishing a partial response, and the loop
                // moves on to the next request.
                response.Abort();
            }
        }
    }

    public WebContentServer(Func<string, byte[]> requestHandler)
    {
        if (requestHandler == null)
        {
            throw new ArgumentNullException("Request handler cannot be null");
        }
        this.requestHandler = requestHandler;
    }

    /// <summary>
    /// Serve stuff here
    /// </summary>
    /// <param name="prefix">The URL prefix to listen on</param>
    public void Start(string prefix)
    {
        // Returns at once, and the returned task is discarded, so errors from Prefixes.Add or
        // Start never reach the caller.
        Task.Run(() =>
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();

            Log.Info("Listening for connections on " + prefix);

            this.ServeRequestsAsync().GetAwaiter().GetResult();

            listener.Close();
        });
    }
}
