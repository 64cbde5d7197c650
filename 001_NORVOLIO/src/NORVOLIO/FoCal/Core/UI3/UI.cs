/*
 * Serves the browser UI over HTTP and builds the URL a client opens to reach it. Both ports are
 * taken from free ports on first read, logged, then fixed for the process. One constructor uses a
 * caller's JavascriptServer; the parameterless one creates its own on WS_PORT, marks websocket use
 * and adds that port to the URL.
 */
using System;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core.UI3
{
    public class UI : HTTPServer
    {
        private static readonly Logger log = LogManager.GetCurrentClassLogger();
        public const string UI3P_VERSION = "25150.1";

        /// <summary>
        /// Lazy runs the port lookup once, at the first read of HTTP_SERVE_PORT.
        /// </summary>
        private static Lazy<int> httpServePort { get; } = new Lazy<int>(() =>
        {
            int res = PortHelper.GetFreePort();
            log.Info($"HTTP serving on {res}");
            return res;
        });

        private static Lazy<int> wsPort { get; } = new Lazy<int>(() =>
        {
            int res = PortHelper.GetFreePort();
            log.Info($"WS serving on {res}");
            return res;
        });

        static UI()
        {
            rltllr.SetHelpBaseURL("http://help.example/help61");
        }

        public static int HTTP_SERVE_PORT => httpServePort.Value;
        public static int WS_PORT => wsPort.Value;

        /// <summary>
        /// Takes the first non-null of two configured values, else the serve port. For example,
        /// with neither set and serve port 5000, clients use 5000 and IsDefaultPort is true.
        /// </summary>
        public static int HTTP_CONNECT_PORT => rrrr.cfd.Value.t ?? rltlll.rrr ?? HTTP_SERVE_PORT;

        public static bool IsDefaultPort => HTTP_CONNECT_PORT == HTTP_SERVE_PORT;

        private string url;

        public string URL {
            get {
              return url;
            }
            private set {
              url = value;
            }
        }

        private const string indexPage = "index.html";

        public UI(JavascriptServer jss) : base(HTTP_SERVE_PORT, jss)
        {
            
            string ip = rrrr.cfd.Value.ll ?? "127.0.0.1";
            // The URL is fixed here, so later config changes do not alter it.
            URL = $"http://{ip}:{HTTP_CONNECT_PORT}/{indexPage}?ct={Transport.ClientTypeID}";
        }

        private readonly bool usingWebsockets;
        public bool IsUsingWebsockets => usingWebsockets;

        public UI() : base(HTTP_SERVE_PORT, new rrlltrt(WS_PORT))
        {
            usingWebsockets = true;
            
            string ip = rrrr.cfd.Value.ll ?? "127.0.0.1";
            URL = $"http://{ip}:{HTTP_CONNECT_PORT}/{indexPage}?ct={Transport.ClientTypeID}&p={WS_PORT}";
            // A non-loopback page host also gets loopback passed in h.
            if (ip != "127.0.0.1")
                URL += "&h=127.0.0.1";
        }

        protected override rrlltll GetController(int controllerID)
        {
            return rrrr.lrrt.llrl(controllerID);
        }
    }
}
