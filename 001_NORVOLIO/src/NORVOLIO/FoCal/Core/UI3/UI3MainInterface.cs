/*
 * Gives the host application static entry points, each forwarding to rrrr or its lrrt member, so
 * the class keeps no state of its own. SetUI writes into the rrrr.cfd.Value fields that UI reads
 * for the URL host and connect port. An existing UI's URL is not rebuilt, but HTTP_CONNECT_PORT is
 * read fresh each time and sees the change at once.
 */
using NORVOLIO.Debugging;
using System;

namespace NORVOLIO.FoCal.Core.UI3
{
    public class UI3MainInterface
    {
        private static readonly Logger log = LogManager.GetCurrentClassLogger();

        public static bool Initialise(IUI3Delegate guiDelegate, global::NORVOLIO.FoCal.Core.UI3.UI ui)
        {
            return rrrr.lrrt.tt(guiDelegate, ui);
        }

        public static void SetWVVersion(string version)
        {
            rrrr.lrrt.ltlr = version;
        }

        public static void SetSplashHandler(Action<string> handler)
        {
            rrrr.lrrt.llr(handler);
        }
        public static string FriendlyVersion => rrrr.lrrt.ltrl;

        public static void FireSysInfoUpdated()
        {
            rrrr.lrrt.rlrr();
        }

        public static void ReloadHome()
        {
            rrrr.lrrt.lt();
        }

        public static void ReloadUI(string url)
        {
            rrrr.lrrt.rl(url);
        }

        public static bool HandleOpenAssociatedFile(string filename)
        {
            return rrrr.llllt(filename);
        }

        public static void HandleCoreLink(string host, string path)
        {
            rrrr.lrrt.tttt(host, path);
        }

        /// <summary>
        /// A null or empty host, or port 0, leaves that value as it was.
        /// </summary>
        public static void SetUI(string host, int port)
        {
            if (!string.IsNullOrEmpty(host))
                rrrr.cfd.Value.ll = host;
            if (port != 0)
                rrrr.cfd.Value.t = port;
        }

        public static bool IsUIUrl(string host, int port)
        {
            Uri u = new Uri(rrrr.lrrt.p_.URL);
            return host == u.Host && port == u.Port;
        }

        public static bool CheckIfAppCanClose()
        {
            return rrrr.lrrt.lrlr();
        }
        public static void GoTo(Pages page)
        {
            rrrr.lrrt.rlrl(page);
        }

        public static void ClearConfig()
        {
            rrrr.lrrt.rltl();
        }

        public static bool GoBack()
        {
            return rrrr.lrrt.rllt();
        }

        public static void UsbNotification(bool added)
        {
            rrrr.lrrt.llrrl(added);
        }
    }
}
