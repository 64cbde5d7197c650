using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

public class PtpIpTests
{
    [Fact]
    public void ChannelAnswersTheCamerasProbeAndClosesOnAnImpossiblePacketLength()
    {
        var camera = new TcpListener(IPAddress.Loopback, 0);
        camera.Start();
        var channel = new PtpIpChannel();
        var disconnected = new ManualResetEventSlim();
        channel.Disconnected += disconnected.Set;
        try
        {
            Assert.True(channel.Connect((IPEndPoint)camera.LocalEndpoint, 5000));
            using TcpClient link = camera.AcceptTcpClient();
            NetworkStream stream = link.GetStream();
            stream.ReadTimeout = 5000;

            stream.Write(new byte[] { 8, 0, 0, 0, 13, 0, 0, 0 }, 0, 8);
            var answer = new byte[8];
            for (int read = 0; read < 8;)
                read += stream.Read(answer, read, 8 - read);
            Assert.Equal(new byte[] { 8, 0, 0, 0, 14, 0, 0, 0 }, answer);

            stream.Write(new byte[] { 4, 0, 0, 0 }, 0, 4);
            Assert.True(disconnected.Wait(5000));
        }
        finally
        {
            channel.Dispose();
            camera.Stop();
        }
    }

    [Fact]
    public void SearcherReportsACameraThatAnswersItsSearchWithOk()
    {
        const string target = "urn:schemas-upnp-org:device:Basic:1";
        IPAddress group = IPAddress.Parse("239.255.255.250");
        using var camera = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        camera.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        camera.Bind(new IPEndPoint(group, 1900));
        camera.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(group, IPAddress.Loopback));
        camera.ReceiveTimeout = 5000;
        var searcher = new SsdpSearcher(new[] { target }, IPAddress.Loopback);
        SsdpSearcher.Device found = null;
        var reported = new ManualResetEventSlim();
        searcher.Alive += device => { found = device; reported.Set(); };
        try
        {
            searcher.Start();
            var request = new byte[8192];
            EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
            int count = camera.ReceiveFrom(request, ref sender);
            Assert.StartsWith("M-SEARCH", Encoding.ASCII.GetString(request, 0, count));

            using var answer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nST: " + target + "\r\nUSN: uuid:camera\r\n\r\n");
            answer.Send(ok, ok.Length, (IPEndPoint)sender);
            Assert.True(reported.Wait(5000));
            Assert.Equal(target, found.SearchTarget);
        }
        finally
        {
            searcher.Dispose();
        }
    }
}
