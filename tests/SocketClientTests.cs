/*
 * Tests SocketClient over real loopback TCP, against an echo server or a raw peer socket the test
 * drives itself. A shared Lua script logs each socket event through Network.OnSocket, and tests
 * compare that comma-joined log. The log holds "101" after connecting, "102" when nothing listens
 * and "103" when the peer closes. For code 104 it holds the string read from the frame. xUnit
 * builds a new instance per test, so each test gets its own script and log.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GameServer;
using LuaFramework;
using Xunit;

public class SocketClientTests : IDisposable
{
    const string Network = @"
        events = {}
        Network = {}
        function Network.OnSocket(code, buffer)
          events[#events + 1] = code == 104 and buffer:ReadString() or tostring(code)
        end
        function Events() return table.concat(events, ',') end
        function Count() return #events end";

    /// <summary>
    /// Send connects a new client and sends two single messages. It then turns multipltFmtMode on,
    /// sends three more and returns the client to C#.
    /// </summary>
    readonly LuaManager lua = Scripts.Start(Network + @"
        function Send(ipv6)
          client = SocketClient.New()
          client:OnRegister()
          client:SetIpv6State(ipv6)
          client:SendConnect()
          for _, text in ipairs({'one', 'héllo 世界'}) do
            local b = LuaFramework.ByteBuffer.New()
            b:WriteString(text)
            client:SendMessage(b)
          end
          client.multipltFmtMode = true
          for i = 1, 3 do
            local b = LuaFramework.ByteBuffer.New()
            b:WriteString('batch' .. i)
            client:SendMessage(b)
          end
          return client
        end
        function Update() client:Update() return #events end");

    public void Dispose()
    {
        Host.Send(lua, "OnDestroy");
    }

    string Events() { return (string)lua.CallFunction("Events")[0]; }

    /// <summary>
    /// Polls up to 300 times with 10 ms sleeps, about 3 seconds at most; it never fails on timeout,
    /// so the following assert reports it.
    /// </summary>
    void Frames(Func<bool> done)
    {
        for (int i = 0; i < 300 && !done(); i++)
        {
            Thread.Sleep(10);
        }
    }

    [Fact]
    public void LuaSendsSingleAndBatchedMessagesAndReceivesThemBack()
    {
        using (EchoServer server = new EchoServer())
        {
            // Sets the port that SendConnect connects to.
            AppConst.SocketPort = server.Port;
            foreach (bool ipv6 in new[] { false, true })
            {
                SocketClient client = (SocketClient)lua.CallFunction("Send", ipv6)[0];
                // In IPv6 mode the chosen address contains a colon.
                Assert.Equal(ipv6, client.connect_network_ip.Contains(":"));
                // The log is never cleared, so the second round waits for 12 entries: 6 per round,
                // 101 plus five echoed messages.
                Frames(() => Convert.ToInt32(lua.CallFunction("Update")[0]) >= (ipv6 ? 12 : 6));
                client.OnClose();
                Assert.False(client.CanOperate());
            }
            // Batched messages still come back as separate frames, in send order.
            Assert.Equal("101,one,héllo 世界,batch1,batch2,batch3,101,one,héllo 世界,batch1,batch2,batch3", Events());
        }
    }

    /// <summary>A server of the test's own that writes raw bytes to the one client it accepts.</summary>
    static SocketClient Connect(TcpListener listener, out Socket peer)
    {
        listener.Start();
        // Port 0 let the OS pick a free port, which is read back here.
        AppConst.SocketPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        SocketClient client = new SocketClient();
        client.OnRegister();
        client.SendConnect();
        peer = listener.AcceptSocket();
        // Disables Nagle coalescing, so each small Send leaves on its own.
        peer.NoDelay = true;
        return client;
    }

    [Fact]
    public void FramesSplitAcrossReadsArriveWhole()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        Socket peer;
        SocketClient client = Connect(listener, out peer);
        ByteBuffer a = new ByteBuffer();
        a.WriteString("first");
        ByteBuffer b = new ByteBuffer();
        b.WriteString("second");
        // Each frame is a two-byte little-endian length and then its body; the pieces below cover
        // 1 + 11 + 7 = 19 bytes, that is 2 + 7 + 2 + 8.
        byte[] bytes = new byte[] { 7, 0 }.Concat(a.ToBytes()).Concat(new byte[] { 8, 0 }).Concat(b.ToBytes()).ToArray();
        // A length byte alone, then the rest of the first frame with part of the second, then the rest.
        foreach (int[] piece in new[] { new[] { 0, 1 }, new[] { 1, 11 }, new[] { 12, 7 } })
        {
            peer.Send(bytes, piece[0], piece[1], SocketFlags.None);
            // Gives each piece time to arrive, so each Update sees one partial read.
            Thread.Sleep(50);
            client.Update();
        }
        Frames(() => { client.Update(); return Events().Split(',').Length >= 3; });
        Assert.Equal("101,first,second", Events());
        peer.Close();
        // Closing the peer is reported as event 103.
        Frames(() => { client.Update(); return Events().EndsWith("103"); });
        Assert.Equal("101,first,second,103", Events());
        listener.Stop();
    }

    [Fact]
    public void BatchIsWrittenOnceItsTimeHasCome()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        Socket peer;
        SocketClient client = Connect(listener, out peer);
        client.multipltFmtMode = true;
        // A 60-second batch time with last_sent_time set to now keeps both messages queued in
        // buffer_list.
        client.multiplt_fmt_time = 60f;
        client.last_sent_time = UnityEngine.Time.realtimeSinceStartup;
        ByteBuffer m = new ByteBuffer();
        m.WriteShort(258);
        client.SendMessage(m);
        client.SendMessage(m);
        client.Update();
        Assert.Equal(2, client.buffer_list.Count);
        // With the time at zero, the next Update flushes the queue.
        client.multiplt_fmt_time = 0f;
        client.Update();
        Assert.Empty(client.buffer_list);
        // The write finishes asynchronously; cache_fmt_all_sent marks its end.
        Frames(() => client.cache_fmt_all_sent);
        Assert.False(client.senting);
        byte[] got = new byte[8];
        int n = 0;
        while (n < 8) n += peer.Receive(got, n, 8 - n, SocketFlags.None);
        // 258 is 0x0102, written little-endian as 2,1; each message arrives as its own frame,
        // length 2,0 then body, so 8 bytes in total.
        Assert.Equal(new byte[] { 2, 0, 2, 1, 2, 0, 2, 1 }, got);
        client.OnClose();
        peer.Close();
        listener.Stop();
    }

    [Fact]
    public void ConnectWhereNothingListensReports102()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        AppConst.SocketPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        // Stopping the listener leaves its port with nothing listening.
        listener.Stop();
        SocketClient client = new SocketClient();
        client.OnRegister();
        client.SendConnect();
        // A single Update suffices to report 102 and leave the client unusable.
        client.Update();
        Assert.False(client.CanOperate());
        Assert.Equal("102", Events());
    }
}
