// Stand-in for the aircraft on GARTEMEX's serial line (a simulated device, not part of the program).
// This file: the Panda2 command set that the program's command queue (SerialPortManage) sends from the advanced
// settings and POS data windows: frames A5 5A len cmd data checksum AA, len = data + 4, checksum = (len + cmd + data)
// % 256. They share the line with the FYLink frames; Take() keeps them out of what the FYLink reader sees. Reads are
// answered from a parameter store and a list of POS files; writes change the store and are acknowledged with
// SettingResult (250) carrying the written command.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AircraftSim
{
    class Panda2
    {
        readonly Action<byte[]> output;
        readonly double lat, lon, alt;
        readonly List<byte> pend = new List<byte>();

        // The PID reply: P/I/D of heading, height, speed, then stabilisation of direction, lift and aileron (codes
        // 224-229 set them three at a time), then cruise throttle, takeoff angle, takeoff throttle, airspeed (230-233).
        readonly byte[] pid = { 30, 2, 10, 25, 3, 8, 20, 4, 6, 15, 1, 5, 18, 1, 6, 22, 2, 7, 55, 12, 80, 18 };
        byte rudders = 0x05;                        // direction bits: aileron, lift, throttle, direction, parachute, photo
        byte mount = 2, airframe = 0, landMode = 1, chuteHeight = 60;
        byte[] sw2 = { 0, 1, 2 }, gains = { 50, 45, 40, 35 };
        short radius = 150, photoSpacing = 80, posDelay = 200;
        int fence = 5;                              // km, as the settings window shows it
        readonly List<KeyValuePair<short, DateTime>> files = new List<KeyValuePair<short, DateTime>>();

        public Panda2(double homeLat, double homeLon, double homeAlt, Action<byte[]> send)
        {
            lat = homeLat; lon = homeLon; alt = homeAlt; output = send;
            DateTime day = DateTime.Today.AddHours(9);
            for (short b = 0; b < 3; b++) files.Add(new KeyValuePair<short, DateTime>((short)(2185 + b), day.AddMinutes(47 * b)));
        }

        /// <summary>Takes the Panda2 frames out of the received bytes (a frame may span reads); returns how many bytes
        /// are left at the front of buf for the FYLink reader.</summary>
        public int Take(byte[] buf, int n)
        {
            var rest = new List<byte>();
            for (int i = 0; i < n; i++)
            {
                byte x = buf[i];
                if (pend.Count == 0 && x != 0xA5) { rest.Add(x); continue; }
                pend.Add(x);
                if (pend.Count == 2 && x != 0x5A || pend.Count == 3 && x < 4) { rest.AddRange(pend); pend.Clear(); }
                else if (pend.Count > 3 && pend.Count == pend[2] + 2)
                {
                    byte[] f = pend.ToArray();
                    pend.Clear();
                    int sum = 0;
                    for (int k = 2; k < f.Length - 2; k++) sum += f[k];
                    if (f[f.Length - 1] == 0xAA && f[f.Length - 2] == (byte)sum) Handle(f[3], f.Skip(4).Take(f.Length - 6).ToArray());
                    else rest.AddRange(f);
                }
            }
            rest.CopyTo(buf);
            return rest.Count;
        }

        void Reply(byte cmd, params byte[] data)
        {
            var f = new byte[data.Length + 6];
            f[0] = 0xA5; f[1] = 0x5A; f[2] = (byte)(data.Length + 4); f[3] = cmd;
            data.CopyTo(f, 4);
            f[f.Length - 2] = (byte)f.Skip(2).Take(data.Length + 2).Sum(b => b);
            f[f.Length - 1] = 0xAA;
            output(f);
        }

        static byte[] Be(params short[] v) => v.SelectMany(s => new[] { (byte)(s >> 8), (byte)s }).ToArray();

        void Handle(byte cmd, byte[] d)
        {
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} Panda2 command {cmd}{(d.Length > 0 ? ": " + BitConverter.ToString(d) : "")}");
            switch (cmd)
            {
                case 234: Reply(235, pid); return;
                case 218: Reply(219, rudders); return;
                case 115: Reply(115, mount); return;
                case 220: Reply(221, airframe); return;
                case 186: Reply(187, Be(radius, photoSpacing, posDelay)); return;
                case 148: Reply(148, gains); return;
                case 169: Reply(169, landMode, chuteHeight); return;
                case 150: Reply(151, sw2); return;
                case 112: Reply(112, BitConverter.GetBytes(fence)); return;
                case 154:
                    // One frame a file: its block, then its start time packed MSB first (year - 2000, month, day,
                    // hour, minute, second in 6/4/5/5/6/6 bits). No file: one empty frame.
                    if (files.Count == 0) Reply(154);
                    foreach (var file in files)
                    {
                        DateTime t = file.Value;
                        uint p = (uint)(t.Year - 2000) << 26 | (uint)t.Month << 22 | (uint)t.Day << 17 | (uint)t.Hour << 12 | (uint)t.Minute << 6 | (uint)t.Second;
                        Reply(154, Be(file.Key).Concat(new[] { (byte)(p >> 24), (byte)(p >> 16), (byte)(p >> 8), (byte)p }).ToArray());
                    }
                    return;
                case 155: SendPosFile((short)(d[0] << 8 | d[1])); return;
            }
            switch (cmd)
            {
                case 209: airframe = d[0]; break;
                case 131: mount = d[0]; break;
                case 178: radius = (short)(d[0] << 8 | d[1]); break;
                case 179: photoSpacing = (short)(d[0] << 8 | d[1]); break;
                case 162: posDelay = (short)(d[0] << 8 | d[1]); break;
                case 208: rudders = (byte)Enumerable.Range(0, 6).Sum(k => d[k] == 0x10 ? 1 << k : 0); break;
                case 168: landMode = d[0]; break;
                case 170: chuteHeight = d[0]; break;
                case 152: sw2 = d.Take(3).ToArray(); break;
                case 149: gains = d.Take(4).ToArray(); break;
                case 113: fence = BitConverter.ToInt32(d, 0); break;
                case 156: files.Clear(); break;
                default:
                    if (cmd >= 224 && cmd <= 229) Array.Copy(d, 0, pid, (cmd - 224) * 3, 3);
                    else if (cmd >= 230 && cmd <= 233) pid[18 + cmd - 230] = d[0];
                    break;
            }
            Reply(250, cmd);
        }

        /// <summary>The photo records of a POS file, one frame each: position in 1/10000 minute, pressure height,
        /// speed, pitch, roll, yaw (tenths), GPS height (m), number, time, heading (tenths); little-endian.</summary>
        void SendPosFile(short block)
        {
            int f = files.FindIndex(x => x.Key == block);
            if (f < 0) return;
            for (int i = 0; i < 5 + f; i++)
            {
                DateTime t = files[f].Value.AddSeconds(20 + 3 * i);
                double la = lat + 0.0004 * i, lo = lon + 0.0002 * f;
                var b = new List<byte>();
                b.AddRange(BitConverter.GetBytes((int)Math.Round(la * 600000)));
                b.AddRange(BitConverter.GetBytes((int)Math.Round(lo * 600000)));
                foreach (int v in new[] { 1200 + 5 * i, 180, 15 - i, -20 + 7 * i, 3600 - 15 * i, (int)alt + 120 + i, i + 1 })
                    b.AddRange(BitConverter.GetBytes((short)v));
                b.AddRange(new[] { (byte)t.Hour, (byte)t.Minute, (byte)t.Second });
                b.AddRange(BitConverter.GetBytes((ushort)(10 + 2 * i)));
                Reply(244, b.ToArray());
            }
        }
    }
}
