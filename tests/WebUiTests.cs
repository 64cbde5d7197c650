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
