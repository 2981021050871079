using System.IO;
using System.Net;
using System.Net.Sockets;
using BELROREN;
using ProtoBuf;
using Xunit;

public class TCPClientTests
{
    private static byte[] Frame(CS_PacketAchorAddsongReq msg)
    {
        var body = new MemoryStream();
        Serializer.Serialize(body, msg);
        var len = (int)body.Length;
        var frame = new MemoryStream();
        frame.Write(new[] { (byte)(len >> 24), (byte)(len >> 16), (byte)(len >> 8), (byte)len }, 0, 4);
        body.WriteTo(frame);
        return frame.ToArray();
    }

    // Connects a TCPClient to a loopback listener, registers a handler, lets the listener send
    // the frame in the given pieces, and ticks Run until the handler has read the message.
    private static CS_PacketAchorAddsongReq Receive(params int[] cuts)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var client = new TCPClient();
        CS_PacketAchorAddsongReq got = null;
        client.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_ADD_SONG,
            ms => got = Serializer.Deserialize<CS_PacketAchorAddsongReq>(ms));
        Assert.True(client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
        using (var server = listener.AcceptTcpClient())
        {
            var frame = Frame(new CS_PacketAchorAddsongReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ANCHOR_ADD_SONG, musicid = 4321 });
            var stream = server.GetStream();
            var at = 0;
            foreach (var cut in cuts)
            {
                stream.Write(frame, at, cut - at);
                stream.Flush();
                System.Threading.Thread.Sleep(50);
                at = cut;
            }
            stream.Write(frame, at, frame.Length - at);
            for (var i = 0; i < 200 && got == null; i++)
            {
                System.Threading.Thread.Sleep(10);
                client.Run();
            }
        }
        client.Close();
        listener.Stop();
        return got;
    }

    [Fact]
    public void RegisteredHandlerReceivesAndDeserializesAFrame()
    {
        var got = Receive();
        Assert.NotNull(got);
        Assert.Equal(PacketID2.ROOM_ANCHOR_ADD_SONG, got.id2);
        Assert.Equal(4321, got.musicid);
    }

    [Fact]
    public void AFrameSplitAcrossTwoWritesArrivesWhole()
    {
        var got = Receive(6);
        Assert.NotNull(got);
        Assert.Equal(4321, got.musicid);
    }
}
