using System.Linq;
using Xunit;

public class RudiTests
{
    [Fact]
    public void ServerInfoReplyReadsBackAsWritten()
    {
        var reply = new rlrtttr(Packet.PacketType.Response) { r = "RUDI", ll = "build 7", lr = "rev B", lt = 0x1234u };
        reply.SetVersion(1, 4, 0);

        var read = Assert.IsType<rlrtttr>(Packet.Parse(reply.ToBytes().Skip(8).ToArray()));

        Assert.Equal(("RUDI", "1.4.0", "build 7", "rev B", (uint?)0x1234u), (read.r, read.t, read.ll, read.lr, read.lt));
    }
}
