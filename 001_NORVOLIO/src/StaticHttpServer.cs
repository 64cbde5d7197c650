/*
 * Serves files over HTTP GET from a caller-supplied lookup that maps a request path to bytes or
 * null. Start registers one catch-all route bound to HandleRequest, runs the listener on a
 * thread-pool task and waits up to five seconds for its ready callback. HandleRequest strips the
 * query string and asks the lookup for the file. It replies 200 with a content type chosen from
 * the extension, or 404 when the lookup returns null. Stop must follow Start, because the server
 * object is created there.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;

internal class StaticHttpServer {
    public string Url
    {
        get
        {
            return this.url;
        }
        private set
        {
            this.url = value;
        }
    }

        
    public StaticHttpServer(Func<string, byte[]> fileProvider)
    {
        this.fileProvider = fileProvider;
    }

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private rlrrlrt server;
    private string url;

    private readonly System.Func<string, byte[]> fileProvider;

    private rlrrrlr HandleRequest(rlrrltt request)
    {
        rlrrrlr response = new rlrrrlr();

        string path = request.rt;
        // Example: "/app.js?v=2" becomes "/app.js" before the lookup and the extension match.
        int queryIndex = path.IndexOf('?');
        if (queryIndex != -1)
        {
            path = path.Substring(0, queryIndex);
        }
        byte[] array = this.fileProvider(path);
        if (array == null)
        {
            response.lt = "Invalid Page";
            response.lr = "404";
            return response;
        }
        response.rl = array;
        string extension = Path.GetExtension(path);
        // The extension, such as ".js", and "text/html" are passed to rlrrltr.l to choose the
        // Content-Type.
        string text = rlrrltr.l(extension, "text/html");
        response.rr["Content-Type"] = text;
        response.lt = "OK";
        response.lr = "200";
        return response;
    }

    public void Start(int port, bool allowRemote)
    {
        List<rlrrrlt> list = new List<rlrrrlt>();
        rlrrrlt route = new rlrrrlt();
        // The pattern ".*" with method GET sends every GET request to HandleRequest.
        route.lt = ".*";
        route.rl = "GET";
        route.rr = this.HandleRequest;
        list.Add(route);
        this.server = new rlrrlrt(port, list);
            
        ManualResetEventSlim serverListening = new ManualResetEventSlim(false);
        Task.Run(() =>
        {
            Log.Info($"Starting HTTP Server on port {port}");
            // Listen runs on its own task, and its callback releases the wait below once the
            // server is listening.
            this.server.Listen(allowRemote, () => serverListening.Set());
        });
            
        // A timeout only logs a warning, and Start returns either way.
        if (!serverListening.Wait(TimeSpan.FromSeconds(5)))
        {
            Log.Warning("HTTP Server was not listening after 5 seconds");
        }
    }

    public void Stop()
    {
        this.server.Stop();
    }
}
