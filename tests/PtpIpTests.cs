using System;
using System.Net;
using System.Net.Sockets;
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
}
