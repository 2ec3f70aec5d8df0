// Stand-in for the aircraft on GARTEMEX's serial line (a simulated device, not part of the program).
// This file: the FYLink framing. It is the public MAVLink framing with the start bytes of the autopilot model:
// the model's first start byte leads a v2-layout frame, its second a v1-layout frame. The checksum is the X.25 CRC
// over every byte after the start byte, followed by the message's CRC_EXTRA from the public MAVLink common set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace AircraftSim
{
    /// <summary>One received frame; fields past the received payload read as zero, as MAVLink v2 truncation wants.</summary>
    class Frame
    {
        public uint MsgId;
        public byte SysId, CompId;
        public byte[] P;
        public byte U8(int o) => P[o];
        public ushort U16(int o) => BitConverter.ToUInt16(P, o);
        public short I16(int o) => BitConverter.ToInt16(P, o);
        public uint U32(int o) => BitConverter.ToUInt32(P, o);
        public int I32(int o) => BitConverter.ToInt32(P, o);
        public float F(int o) => BitConverter.ToSingle(P, o);
        public string Str(int o, int n) => Encoding.ASCII.GetString(P, o, n).Split('\0')[0];
    }

    /// <summary>Little-endian payload builder.</summary>
    class Pb
    {
        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;
        public Pb() { w = new BinaryWriter(ms); }
        public Pb U8(int v) { w.Write((byte)v); return this; }
        public Pb U16(int v) { w.Write((ushort)v); return this; }
        public Pb I16(int v) { w.Write((short)v); return this; }
        public Pb U32(uint v) { w.Write(v); return this; }
        public Pb I32(int v) { w.Write(v); return this; }
        public Pb U64(ulong v) { w.Write(v); return this; }
        public Pb F(double v) { w.Write((float)v); return this; }
        public Pb D(double v) { w.Write(v); return this; }
        public Pb Str(string s, int n) { var b = new byte[n]; Encoding.ASCII.GetBytes(s, 0, Math.Min(s.Length, n), b, 0); w.Write(b); return this; }
        public Pb Raw(byte[] b, int n) { var c = new byte[n]; Array.Copy(b, c, Math.Min(n, b.Length)); w.Write(c); return this; }
        public byte[] Bytes() { w.Flush(); return ms.ToArray(); }
    }

    class Codec
    {
        /// <summary>CRC_EXTRA of each message this device sends or reads (MAVLink common set).</summary>
        static readonly Dictionary<uint, byte> Extra = new Dictionary<uint, byte>
        {
            [0] = 50, [1] = 124, [2] = 137, [11] = 89, [20] = 214, [21] = 159, [22] = 220, [23] = 168, [24] = 24,
            [29] = 115, [30] = 39, [33] = 104, [39] = 254, [40] = 230, [41] = 28, [42] = 28, [43] = 132, [44] = 221,
            [45] = 232, [47] = 153, [51] = 196, [62] = 183, [65] = 118, [69] = 243, [73] = 38, [74] = 20, [76] = 152,
            [77] = 143, [117] = 128, [118] = 56, [119] = 116, [120] = 134, [121] = 237, [122] = 203, [147] = 154,
            [148] = 178, [191] = 92, [242] = 104, [245] = 130, [253] = 83, [263] = 133,
        };
        public const byte SysId = 1, CompId = 1;
        readonly byte h1, h2;
        public byte Header1 => h1;
        byte seq;
        readonly List<byte> buf = new List<byte>();
        public int BadCrc;

        public Codec(byte header1, byte header2) { h1 = header1; h2 = header2; }

        public static ushort Crc(byte[] b, int start, int len, byte extra)
        {
            ushort crc = 0xFFFF;
            for (int i = start; i < start + len; i++) crc = Acc(b[i], crc);
            return Acc(extra, crc);
        }

        static ushort Acc(byte data, ushort crc)
        {
            byte tmp = (byte)(data ^ (byte)(crc & 0xFF));
            tmp ^= (byte)(tmp << 4);
            return (ushort)((crc >> 8) ^ (tmp << 8) ^ (tmp << 3) ^ (tmp >> 4));
        }

        /// <summary>A v2-layout frame behind the first start byte, as this device always sends.</summary>
        public byte[] Encode(uint id, byte[] p)
        {
            var f = new byte[p.Length + 12];
            f[0] = h1; f[1] = (byte)p.Length; f[4] = seq++; f[5] = SysId; f[6] = CompId;
            f[7] = (byte)id; f[8] = (byte)(id >> 8); f[9] = (byte)(id >> 16);
            Array.Copy(p, 0, f, 10, p.Length);
            ushort crc = Crc(f, 1, p.Length + 9, Extra[id]);
            f[f.Length - 2] = (byte)crc; f[f.Length - 1] = (byte)(crc >> 8);
            return f;
        }

        /// <summary>Takes received bytes and returns the whole frames with a good checksum, in both layouts.</summary>
        public List<Frame> Decode(byte[] data, int n)
        {
            var res = new List<Frame>();
            for (int i = 0; i < n; i++) buf.Add(data[i]);
            while (buf.Count > 0)
            {
                int s = buf.FindIndex(b => b == h1 || b == h2);
                if (s < 0) { buf.Clear(); break; }
                if (s > 0) buf.RemoveRange(0, s);
                if (buf.Count < 2) break;
                bool v2 = buf[0] == h1;
                int len = buf[1], total = len + (v2 ? 12 : 8);
                if (buf.Count < total) break;
                var f = buf.GetRange(0, total).ToArray();
                uint id = v2 ? (uint)(f[7] | f[8] << 8 | f[9] << 16) : f[5];
                int off = v2 ? 10 : 6;
                byte extra;
                if (v2 && (f[2] & 1) != 0) { buf.RemoveAt(0); continue; }   // signed frames are not used on this link
                if (!Extra.TryGetValue(id, out extra) || Crc(f, 1, off - 1 + len, extra) != (ushort)(f[total - 2] | f[total - 1] << 8))
                {
                    BadCrc++;
                    buf.RemoveAt(0);
                    continue;
                }
                buf.RemoveRange(0, total);
                var p = new byte[255];
                Array.Copy(f, off, p, 0, len);
                res.Add(new Frame { MsgId = id, SysId = f[off - (v2 ? 5 : 3)], CompId = f[off - (v2 ? 4 : 2)], P = p });
            }
            return res;
        }
    }
}
