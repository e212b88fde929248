/*
 * Keeps one TCP connection to the game server and turns its traffic into coded events for Lua.
 * SendConnect resolves the host and connects synchronously, then starts a chain of asynchronous
 * reads: OnRead passes each chunk to OnReceive, which cuts out length-prefixed frames as Message
 * events, and then issues the next read. Read and write callbacks can finish on other threads, so
 * events and receive_list are only touched under a lock. Update runs on the main thread, flushes
 * batched frames when they are due and drains the event queue into Lua. OnRegister must run before
 * connecting or sending.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using LuaFramework;
using UnityEngine;

/// <summary>
/// The game server connection. A frame is a 2-byte little-endian length, then a ByteBuffer's bytes.
/// Reads complete off the main thread; Update, on the main thread, hands each event to Lua's
/// Network.OnSocket: 101 connected, 102 connect or read/write failure, 103 closed by the server,
/// 104 a received message.
/// </summary>
public class SocketClient
{
    public const int Connect = 101;
    /// <summary>
    /// Because this constant is named Exception, catch clauses inside this class must write
    /// System.Exception to mean the exception type.
    /// </summary>
    public const int Exception = 102;
    public const int Disconnect = 103;
    public const int Message = 104;
    /// <summary>
    /// This is the size of byteBuffer. Frames can be up to 65535 bytes, so one frame may span
    /// several reads, which OnReceive joins.
    /// </summary>
    const int MAX_READ = 8192;

    private TcpClient client = null;
    private bool ipv6 = false;
    /// <summary>
    /// Every read reuses this buffer. That works because the next BeginRead starts only after
    /// OnReceive has copied the previous bytes into readStream.
    /// </summary>
    private byte[] byteBuffer = new byte[MAX_READ];
    private Queue<KeyValuePair<int, ByteBuffer>> events = new Queue<KeyValuePair<int, ByteBuffer>>();

    public NetworkStream networkStream = null;
    public MemoryStream readStream;
    public BinaryReader reader;
    public uint writeFunc;
    public bool senting = false;
    public bool reading = false;
    public List<ByteBuffer> buffer_list;
    public List<IAsyncResult> receive_list;
    public bool multipltFmtMode = false;
    public float multiplt_fmt_time = 0.05f;
    public float last_sent_time = 0f;
    public bool cache_fmt_all_sent = true;
    public bool use_sent_cache_state = false;
    public bool use_read_cache_state = false;
    public string connect_network_ip = "";
    public bool mUseThread = false;
    public bool mConnectState = false;

    public void OnRegister()
    {
        readStream = new MemoryStream();
        reader = new BinaryReader(readStream);
        buffer_list = new List<ByteBuffer>();
        receive_list = new List<IAsyncResult>();
    }

    public void SetIpv6State(bool state)
    {
        ipv6 = state;
    }

    public bool isSupportIpv6()
    {
        return ipv6;
    }

    public bool CanOperate()
    {
        return mConnectState;
    }

    /// <summary>
    /// Connects to AppConst.SocketAddress:SocketPort, over IPv6 (or IPv4-mapped) after SetIpv6State(true).
    /// </summary>
    public void SendConnect()
    {
        try
        {
            IPAddress address = null;
            foreach (IPAddress a in Dns.GetHostAddresses(AppConst.SocketAddress))
            {
                // Keeps the first address whose family matches the ipv6 flag, or else the first
                // address. With ipv6 false and results [IPv6, IPv4], the IPv6 entry is taken and
                // then replaced by the IPv4 one. An empty result leaves address null, and the
                // dereferences below throw into the catch.
                if (address == null || (a.AddressFamily == AddressFamily.InterNetworkV6) == ipv6) address = a;
                if ((a.AddressFamily == AddressFamily.InterNetworkV6) == ipv6) break;
            }
            if (ipv6 && address.AddressFamily == AddressFamily.InterNetwork)
            {
                // IPv6 was asked for but only IPv4 was found, so the address becomes its
                // IPv4-mapped IPv6 form. The IPv6 socket with DualMode set below can reach it.
                address = address.MapToIPv6();
            }
            connect_network_ip = address.ToString();
            client = new TcpClient(address.AddressFamily);
            if (ipv6)
            {
                client.Client.DualMode = true;
            }
            client.NoDelay = true;
            client.Connect(address, AppConst.SocketPort);
            networkStream = client.GetStream();
            // This must be true before the first read, because OnRead reports a failed read only
            // while it is set. Connect is queued before any Message, since reading starts
            // afterwards.
            mConnectState = true;
            AddEvent(Connect, null);
            BeginRead();
        }
        catch (System.Exception e)
        {
            Debug.LogWarning("connect failed: " + e.Message);
            Close();
            AddEvent(Exception, null);
        }
    }

    void AddEvent(int code, ByteBuffer buffer)
    {
        lock (events)
        {
            events.Enqueue(new KeyValuePair<int, ByteBuffer>(code, buffer));
        }
    }

    void BeginRead()
    {
        reading = true;
        IAsyncResult ar = networkStream.BeginRead(byteBuffer, 0, MAX_READ, OnRead, networkStream);
        lock (receive_list)
        {
            // A read that completed at once may already have run OnRead, whose Remove found
            // nothing. Adding it now would leave a finished entry in the list.
            if (!ar.IsCompleted) receive_list.Add(ar);
        }
    }

    void OnRead(IAsyncResult ar)
    {
        lock (receive_list)
        {
            receive_list.Remove(ar);
        }
        reading = false;
        NetworkStream stream = (NetworkStream)ar.AsyncState;
        int n;
        try
        {
            n = stream.EndRead(ar);
        }
        catch (System.Exception)
        {
            if (stream == networkStream && mConnectState)
            {
                Close();
                AddEvent(Exception, null);
            }
            return;
        }
        // After Close, networkStream is null or a newer stream, so a result from the old one is
        // dropped without an event.
        if (stream != networkStream)
        {
            return;
        }
        // Zero bytes means the server closed its side, which is reported as Disconnect, not
        // Exception.
        if (n == 0)
        {
            Close();
            AddEvent(Disconnect, null);
            return;
        }
        OnReceive(byteBuffer, n);
        BeginRead();
    }

    /// <summary>
    /// Appends what arrived and queues each complete frame; a partial frame waits for the rest.
    /// </summary>
    void OnReceive(byte[] bytes, int length)
    {
        readStream.Seek(0, SeekOrigin.End);
        readStream.Write(bytes, 0, length);
        readStream.Seek(0, SeekOrigin.Begin);
        // Example: one leftover byte plus five new bytes makes six. If the first two read as
        // length 3, the next three bytes become one Message. The last byte is fewer than two, so
        // it waits for the next call.
        while (readStream.Length - readStream.Position >= 2)
        {
            int messageLen = reader.ReadUInt16();
            if (readStream.Length - readStream.Position < messageLen)
            {
                // Steps back over the length prefix so it is read again once the rest of the frame
                // arrives.
                readStream.Position -= 2;
                break;
            }
            AddEvent(Message, new ByteBuffer(reader.ReadBytes(messageLen)));
        }
        // Copies the unread tail, empties the stream and writes the tail back, so readStream
        // starts with the next unparsed frame.
        byte[] leftover = reader.ReadBytes((int)(readStream.Length - readStream.Position));
        readStream.SetLength(0);
        readStream.Write(leftover, 0, leftover.Length);
    }

    static void WriteFrame(BinaryWriter writer, ByteBuffer buffer)
    {
        byte[] message = buffer.ToBytes();
        // The cast keeps only the low 16 bits, so a 70000-byte message is announced as 4464 while
        // all 70000 bytes follow.
        writer.Write((ushort)message.Length);
        writer.Write(message);
    }

    /// <summary>
    /// Writes one frame now, or in multipltFmtMode queues it for the next batch.
    /// </summary>
    public void SendMessage(ByteBuffer buffer)
    {
        if (multipltFmtMode)
        {
            buffer_list.Add(buffer);
            return;
        }
        MemoryStream ms = new MemoryStream();
        WriteFrame(new BinaryWriter(ms), buffer);
        try
        {
            networkStream.Write(ms.GetBuffer(), 0, (int)ms.Length);
        }
        catch (System.Exception)
        {
            Close();
            AddEvent(Exception, null);
        }
    }

    /// <summary>
    /// Writes every queued frame in one write and empties the queue.
    /// </summary>
    public void WriteMutilpleMessage()
    {
        MemoryStream ms = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(ms);
        foreach (ByteBuffer buffer in buffer_list)
        {
            WriteFrame(writer, buffer);
        }
        buffer_list.Clear();
        last_sent_time = Time.realtimeSinceStartup;
        senting = true;
        cache_fmt_all_sent = false;
        try
        {
            networkStream.BeginWrite(ms.GetBuffer(), 0, (int)ms.Length, OnWrite, networkStream);
        }
        catch (System.Exception)
        {
            senting = false;
            Close();
            AddEvent(Exception, null);
        }
    }

    void OnWrite(IAsyncResult ar)
    {
        try
        {
            ((NetworkStream)ar.AsyncState).EndWrite(ar);
            senting = false;
            cache_fmt_all_sent = true;
        }
        catch (System.Exception)
        {
            senting = false;
            if (mConnectState)
            {
                Close();
                AddEvent(Exception, null);
            }
        }
    }

    /// <summary>
    /// Called each frame on the main thread: writes a due batch, then hands the queued events to Lua.
    /// </summary>
    public void Update()
    {
        // With multiplt_fmt_time 0.05 and the last batch at 10.00 s, frames queued at 10.03 s
        // wait. The first Update at or after 10.05 s sends them together.
        if (multipltFmtMode && mConnectState && buffer_list.Count > 0 && Time.realtimeSinceStartup - last_sent_time >= multiplt_fmt_time)
        {
            WriteMutilpleMessage();
        }
        while (true)
        {
            KeyValuePair<int, ByteBuffer> e;
            // Each event is taken under the lock but handed to Lua outside it, so reads that
            // finish during the Lua call can still queue events.
            lock (events)
            {
                if (events.Count == 0) break;
                e = events.Dequeue();
            }
            Util.CallMethod("Network", "OnSocket", e.Key, e.Value);
        }
    }

    void Close()
    {
        mConnectState = false;
        if (networkStream != null) networkStream.Close();
        if (client != null) client.Close();
        networkStream = null;
        client = null;
    }

    public void OnClose()
    {
        Close();
        lock (events)
        {
            events.Clear();
        }
        buffer_list.Clear();
        lock (receive_list)
        {
            receive_list.Clear();
        }
        readStream.SetLength(0);
    }
}
