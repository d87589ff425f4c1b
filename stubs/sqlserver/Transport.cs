// A stand-in for SQL Server, for running the project here (see README): the TDS packet layer and the
// MARS session layer (SMP) under it. A message is read whole, packet by packet; replies are cut into
// packets of the negotiated size and, on a MARS connection, wrapped in SMP data headers of their session.
using System.Buffers.Binary;
using System.Net.Sockets;

namespace SqlServerStandIn;

sealed class Message
{
    public ushort Sid;          // MARS session id (0 without MARS)
    public byte Type;
    public byte Status;         // status of the first packet (reset-connection bits)
    public byte[] Data = Array.Empty<byte>();
}

sealed class Transport
{
    const byte SmpId = 0x53, Syn = 1, Ack = 2, Fin = 4, DataFlag = 8;
    readonly Stream _stream;
    readonly object _writeLock = new();
    readonly Dictionary<ushort, SmpState> _smp = new();
    public int PacketSize = 4096;

    sealed class SmpState
    {
        public uint SeqOut, Received;
        public MemoryStream Pending = new();   // bytes of TDS packets not yet making a message
        public MemoryStream Body = new();
        public byte FirstStatus; public int Type = -1;
    }

    public Transport(NetworkStream stream) { _stream = stream; }

    byte[] ReadExact(int n)
    {
        var b = new byte[n];
        int off = 0;
        while (off < n)
        {
            int r = _stream.Read(b, off, n - off);
            if (r <= 0) throw new EndOfStreamException();
            off += r;
        }
        return b;
    }

    /// <summary>Next whole TDS message from any session; null when the client closed.</summary>
    public Message Read()
    {
        try
        {
            while (true)
            {
                var first = ReadExact(1);
                if (first[0] != SmpId)
                    return ReadPlain(first[0]);
                var m = ReadSmp();
                if (m != null) return m;
            }
        }
        catch (EndOfStreamException) { return null; }
        catch (IOException) { return null; }
    }

    Message ReadPlain(byte firstByte)
    {
        var body = new MemoryStream();
        byte type = firstByte, status0 = 0;
        bool first = true;
        while (true)
        {
            var h = ReadExact(7);
            byte status = h[0];
            int len = BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(1));
            body.Write(ReadExact(len - 8));
            if (first) { status0 = status; first = false; }
            if ((status & 1) != 0) break;
            var t = ReadExact(1); type = t[0];
        }
        return new Message { Type = type, Status = status0, Data = body.ToArray() };
    }

    Message ReadSmp()
    {
        var h = ReadExact(15);
        byte flags = h[0];
        ushort sid = BinaryPrimitives.ReadUInt16LittleEndian(h.AsSpan(1));
        int len = (int)BinaryPrimitives.ReadUInt32LittleEndian(h.AsSpan(3));
        var payload = len > 16 ? ReadExact(len - 16) : Array.Empty<byte>();
        if (!_smp.TryGetValue(sid, out var st)) _smp[sid] = st = new SmpState();
        if ((flags & Fin) != 0) { _smp.Remove(sid); return null; }
        if ((flags & DataFlag) == 0) return null;      // SYN and ACK carry no data
        st.Received++;
        st.Pending.Write(payload);
        // Cut whole TDS packets out of what this session has sent so far.
        var buf = st.Pending.ToArray();
        int pos = 0;
        Message done = null;
        while (buf.Length - pos >= 8)
        {
            int plen = BinaryPrimitives.ReadUInt16BigEndian(buf.AsSpan(pos + 2));
            if (buf.Length - pos < plen) break;
            if (st.Type < 0) { st.Type = buf[pos]; st.FirstStatus = buf[pos + 1]; }
            st.Body.Write(buf, pos + 8, plen - 8);
            bool eom = (buf[pos + 1] & 1) != 0;
            pos += plen;
            if (eom)
            {
                done = new Message { Sid = sid, Type = (byte)st.Type, Status = st.FirstStatus, Data = st.Body.ToArray() };
                st.Body = new MemoryStream(); st.Type = -1;
                break;
            }
        }
        st.Pending = new MemoryStream();
        st.Pending.Write(buf, pos, buf.Length - pos);
        if (done == null) SendSmp(sid, st, Ack, Array.Empty<byte>());   // open the window for the rest
        return done;
    }

    void SendSmp(ushort sid, SmpState st, byte flags, byte[] payload)
    {
        var h = new byte[16];
        h[0] = SmpId; h[1] = flags;
        BinaryPrimitives.WriteUInt16LittleEndian(h.AsSpan(2), sid);
        BinaryPrimitives.WriteUInt32LittleEndian(h.AsSpan(4), (uint)(16 + payload.Length));
        if (flags == DataFlag) st.SeqOut++;
        BinaryPrimitives.WriteUInt32LittleEndian(h.AsSpan(8), st.SeqOut);
        BinaryPrimitives.WriteUInt32LittleEndian(h.AsSpan(12), st.Received + 4);
        lock (_writeLock) { _stream.Write(h); _stream.Write(payload); }
    }

    /// <summary>Sends a reply message (type 4) to the session the request came from.</summary>
    public void Send(Message to, byte type, byte[] data)
    {
        int chunk = Math.Max(512, PacketSize) - 8;
        int off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(chunk, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type;
            p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            p[4] = 0; p[5] = 51;
            p[6] = id++;
            Array.Copy(data, off, p, 8, n);
            if (_smp.TryGetValue(to.Sid, out var st)) SendSmp(to.Sid, st, DataFlag, p);
            else lock (_writeLock) _stream.Write(p);
            off += n;
        } while (off < data.Length);
        _stream.Flush();
    }
}
