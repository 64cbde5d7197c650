using System.Net;
using System.Text;
using Xunit;

public class WebUiTests
{
    [Fact]
    public void StaticServerServesProvidedPagesWithTheirTypeAndRefusesOthers()
    {
        int port = PortHelper.GetFreePort();
        var server = new StaticHttpServer(path => path == "/app.js" ? Encoding.UTF8.GetBytes("var x = 1;") : null);
        server.Start(port, false);
        try
        {
            using var client = new WebClient();
            Assert.Equal("var x = 1;", client.DownloadString($"http://127.0.0.1:{port}/app.js?v=2"));
            Assert.StartsWith("application/javascript", client.ResponseHeaders["Content-Type"]);
            var missing = Assert.Throws<WebException>(() => client.DownloadString($"http://127.0.0.1:{port}/none.html"));
            Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)missing.Response).StatusCode);
        }
        finally
        {
            server.Stop();
        }
    }

    [Fact]
    public void SocketClientClosedDuringAReceiveReportsItsDisconnect()
    {
        var socket = new PendingReadSocket();
        var disconnected = new System.Threading.ManualResetEventSlim();
        var client = new WebSocketClient(socket, c => disconnected.Set());
        client.StartReceive(message => { });
        Assert.True(socket.Reading.Wait(5000), "no receive started");
        client.Close();
        Assert.True(disconnected.Wait(5000), "no disconnect reported");
    }

    /// <summary>A connected socket whose receive waits until it is cancelled.</summary>
    private sealed class PendingReadSocket() : vtortola.WebSockets.WebSocket(new vtortola.WebSockets.WebSocketHttpRequest(vtortola.WebSockets.Http.HttpRequestDirection.Incoming), new vtortola.WebSockets.WebSocketHttpResponse())
    {
        public readonly System.Threading.ManualResetEventSlim Reading = new();
        public override bool IsConnected => true;
        public override EndPoint RemoteEndpoint => null;
        public override EndPoint LocalEndpoint => null;
        public override System.TimeSpan Latency => default;
        public override string SubProtocol => null;
        public override vtortola.WebSockets.WebSocketCloseReason? CloseReason => null;
        public override async System.Threading.Tasks.Task<vtortola.WebSockets.WebSocketMessageReadStream> ReadMessageAsync(System.Threading.CancellationToken token)
        {
            Reading.Set();
            await System.Threading.Tasks.Task.Delay(-1, token);
            return null;
        }
        public override vtortola.WebSockets.WebSocketMessageWriteStream CreateMessageWriter(vtortola.WebSockets.WebSocketMessageType messageType) => null;
        public override System.Threading.Tasks.Task SendPingAsync(byte[] data, int offset, int count) => System.Threading.Tasks.Task.FromResult(0);
        public override System.Threading.Tasks.Task CloseAsync() => System.Threading.Tasks.Task.FromResult(0);
        public override System.Threading.Tasks.Task CloseAsync(vtortola.WebSockets.WebSocketCloseReason closeCode) => System.Threading.Tasks.Task.FromResult(0);
        public override void Dispose() { }
    }

    [Fact]
    public void StaticServerStopsWhenItsPortIsAlreadyTaken()
    {
        int port = PortHelper.GetFreePort();
        var blocker = new System.Net.Sockets.TcpListener(IPAddress.Loopback, port);
        blocker.Start();
        try
        {
            var server = new StaticHttpServer(path => null);
            server.Start(port, false);
            Assert.True(System.Threading.Tasks.Task.Run(() => server.Stop()).Wait(5000), "Stop hung");
        }
        finally
        {
            blocker.Stop();
        }
    }
}
