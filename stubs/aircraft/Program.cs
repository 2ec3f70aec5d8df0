// Stand-in for the aircraft on GARTEMEX's serial line (a simulated device, not part of the program).
// It plays either the autopilot that the main window connects to (FYLink frames with the start bytes of the chosen
// model) or, with --gps, the ground GPS receiver that the base-station GPS window reads ($GNRMC/$GNGGA at 9600 baud).
// It talks on one end of a pseudo-terminal pair; start.sh beside this file makes the pair and starts it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace AircraftSim
{
    static class Program
    {
        const string Usage = "AircraftSim.exe [--model PANDA3|51AP|PANDA3-VT|FY_M | --gps] [--port PATH] [--home LAT,LON,ALT] [--attitude-hz N]";

        static int Main(string[] args)
        {
            string model = "PANDA3", port = "/tmp/ttyUAV";
            double lat = 22.6000, lon = 113.9000, alt = 50;
            int attitudeHz = 20;
            bool gps = false;
            var inv = CultureInfo.InvariantCulture;
            for (int i = 0; i < args.Length; i++)
            {
                string v = i + 1 < args.Length ? args[i + 1] : "";
                switch (args[i])
                {
                    case "--model": model = v.ToUpperInvariant(); i++; break;
                    case "--gps": gps = true; break;
                    case "--port": port = v; i++; break;
                    case "--attitude-hz": attitudeHz = int.Parse(v); i++; break;
                    case "--home":
                        var h = v.Split(',');
                        lat = double.Parse(h[0], inv); lon = double.Parse(h[1], inv);
                        if (h.Length > 2) alt = double.Parse(h[2], inv);
                        i++;
                        break;
                    default: Console.Error.WriteLine(Usage); return 2;
                }
            }
            if (model == "GPS") gps = true;
            if (!gps && model != "PANDA3" && model != "51AP" && model != "PANDA3-VT" && model != "FY_M") { Console.Error.WriteLine(Usage); return 2; }

            var io = new Port(port);
            if (gps) { Console.WriteLine($"ground GPS on {port}: $GNRMC and $GNGGA once a second at 9600 baud"); GroundGps(io, lat, lon, alt); return 0; }

            var ap = new Autopilot(model, lat, lon, alt, attitudeHz, io.Send);
            var panda2 = new Panda2(lat, lon, alt, io.Send);
            Console.WriteLine($"simulated autopilot on {port}: {ap.Describe()}");
            new Thread(() =>
            {
                var buf = new byte[4096];
                while (true)
                {
                    int n = io.Read(buf);
                    if (n > 0) { if (ap.Boot != null) ap.Boot.Feed(buf, n); else ap.Feed(buf, panda2.Take(buf, n)); } else Thread.Sleep(20);
                }
            }) { IsBackground = true }.Start();
            ap.Run();
            return 0;
        }

        /// <summary>A ground GPS receiver standing still at the given point, with a little noise.</summary>
        static void GroundGps(Port io, double lat, double lon, double alt)
        {
            var rnd = new Random();
            var inv = CultureInfo.InvariantCulture;
            while (true)
            {
                var t = DateTime.UtcNow;
                double la = lat + (rnd.NextDouble() - 0.5) * 2e-6, lo = lon + (rnd.NextDouble() - 0.5) * 2e-6;
                string pos = $"{Dm(la, 2)},{(la >= 0 ? 'N' : 'S')},{Dm(lo, 3)},{(lo >= 0 ? 'E' : 'W')}";
                var sentences = new[]
                {
                    Nmea($"GNRMC,{t:HHmmss}.00,A,{pos},0.012,,{t:ddMMyy},,,A"),
                    Nmea($"GNGGA,{t:HHmmss}.00,{pos},1,{12 + rnd.Next(4)},{(0.6 + rnd.NextDouble() * 0.3).ToString("F1", inv)}," +
                         $"{(alt + (rnd.NextDouble() - 0.5)).ToString("F1", inv)},M,-3.2,M,,"),
                };
                foreach (var s in sentences)
                {
                    io.Send(Encoding.ASCII.GetBytes(s));
                    Thread.Sleep(s.Length * 10 * 1000 / 9600);   // 10 bits a character at 9600 baud
                }
                Thread.Sleep(Math.Max(0, 1000 - (int)(DateTime.UtcNow - t).TotalMilliseconds));
            }
        }

        static string Dm(double deg, int degDigits)
        {
            deg = Math.Abs(deg);
            int d = (int)deg;
            return d.ToString(new string('0', degDigits)) + ((deg - d) * 60).ToString("00.00000", CultureInfo.InvariantCulture);
        }

        static string Nmea(string body)
        {
            byte cs = 0;
            foreach (char c in body) cs ^= (byte)c;
            return $"${body}*{cs:X2}\r\n";
        }
    }

    /// <summary>The simulator's end of the pseudo-terminal. Frames wait in a queue; those that wait more than a second,
    /// because nobody reads the other end, are dropped, as a radio drops what no one hears.</summary>
    class Port
    {
        readonly FileStream rd, wr;
        readonly BlockingCollection<KeyValuePair<DateTime, byte[]>> queue = new BlockingCollection<KeyValuePair<DateTime, byte[]>>();

        public Port(string path)
        {
            rd = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            wr = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(Writer) { IsBackground = true }.Start();
        }

        public void Send(byte[] frame) => queue.Add(new KeyValuePair<DateTime, byte[]>(DateTime.UtcNow, frame));

        public int Read(byte[] buf) => rd.Read(buf, 0, buf.Length);

        void Writer()
        {
            foreach (var f in queue.GetConsumingEnumerable())
            {
                if ((DateTime.UtcNow - f.Key).TotalSeconds > 1) continue;
                wr.Write(f.Value, 0, f.Value.Length);
                wr.Flush();
            }
        }
    }
}
