/*
 * Turns blocking Accept into an endless sequence that ends only when Accept throws.
 */
using System.Collections.Generic;

internal static class SocketExtensions
    {
        public static IEnumerable<System.Net.Sockets.Socket> AcceptAll(this System.Net.Sockets.Socket socket)
        {
            while (true)
                yield return socket.Accept();
        }
    }
