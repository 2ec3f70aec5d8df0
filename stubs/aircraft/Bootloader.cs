// Stand-in for the aircraft on GARTEMEX's serial line (a simulated device, not part of the program).
// This file: the autopilot's bootloader, entered on the reboot-to-bootloader command (COMMAND_LONG 246 with param1 = 3)
// and left on its own REBOOT request. It answers the firmware uploader's requests, each ending with EOC (0x20), with
// INSYNC (0x12) and OK (0x10) (FAILED 0x11, INVALID 0x13 refuse): GET_SYNC 0x21, GET_DEVICE 0x22 + info (1 bootloader
// revision, 2 board id, 3 board revision, 4 flash size: 4 bytes little-endian), CHIP_ERASE 0x23, PROG_MULTI 0x27 +
// length + bytes, GET_CRC 0x29 (CRC-32 of the whole flash, 4 bytes little-endian), REBOOT 0x30.
// The flash it keeps holds the programmed bytes, so the checksum it reports is that of what was written.
using System;
using System.Collections.Generic;

namespace AircraftSim
{
    partial class Autopilot
    {
        /// <summary>The bootloader while the autopilot is in it, else null; the serial reader hands it the bytes.</summary>
        public Bootloader Boot;
        byte[] flash;

        void EnterBootloader()
        {
            rebooting = true;
            if (flash == null) { flash = new byte[Bootloader.FlashSize]; Bootloader.Fill(flash, 0xFF); }
            Boot = new Bootloader(flash, output, () =>
            {
                lock (gate)
                {
                    Boot = null;
                    Log("bootloader: reboot");
                    After(3, () => { rebooting = false; ResetAfterBoot(); Log("booted"); });
                }
            });
            Log("bootloader: waiting for the uploader");
        }
    }

    class Bootloader
    {
        public const int FlashSize = 0x100000 - 0x4000;   // 1 MB less the bootloader's own 16 kB
        const byte INSYNC = 0x12, EOC = 0x20, OK = 0x10, FAILED = 0x11, INVALID = 0x13;
        const byte GET_SYNC = 0x21, GET_DEVICE = 0x22, CHIP_ERASE = 0x23, PROG_MULTI = 0x27, GET_CRC = 0x29, REBOOT = 0x30;

        readonly byte[] flash;
        readonly Action<byte[]> output;
        readonly Action reboot;
        readonly List<byte> rx = new List<byte>();
        int address;

        public Bootloader(byte[] flash, Action<byte[]> output, Action reboot)
        {
            this.flash = flash; this.output = output; this.reboot = reboot;
        }

        public static void Fill(byte[] a, byte v) { for (int i = 0; i < a.Length; i++) a[i] = v; }

        public void Feed(byte[] data, int n)
        {
            for (int i = 0; i < n; i++) rx.Add(data[i]);
            while (rx.Count > 0)
            {
                int need = Length(rx);
                if (need == 0) { rx.RemoveAt(0); continue; }   // not a request: skipped until one starts
                if (rx.Count < need) return;
                byte[] req = rx.GetRange(0, need).ToArray();
                rx.RemoveRange(0, need);
                Answer(req);
            }
        }

        /// <summary>Bytes of the request that starts the buffer; 0 when no request starts with its first byte.</summary>
        static int Length(List<byte> b)
        {
            switch (b[0])
            {
                case GET_SYNC: case CHIP_ERASE: case GET_CRC: case REBOOT: return 2;
                case GET_DEVICE: return 3;
                case PROG_MULTI: return b.Count < 2 ? int.MaxValue : b[1] + 3;
                default: return 0;
            }
        }

        void Answer(byte[] req)
        {
            if (req[req.Length - 1] != EOC) { Reply(INVALID); return; }
            switch (req[0])
            {
                case GET_SYNC: Reply(OK); break;
                case GET_DEVICE:
                    int v = req[1] == 1 ? 5 : req[1] == 2 ? 50 : req[1] == 3 ? 0 : req[1] == 4 ? FlashSize : -1;
                    if (v < 0) { Reply(INVALID); break; }
                    Reply(OK, BitConverter.GetBytes(v));
                    break;
                case CHIP_ERASE:
                    Fill(flash, 0xFF); address = 0;
                    Console.WriteLine($"{DateTime.Now:HH:mm:ss} bootloader: flash erased");
                    Reply(OK);
                    break;
                case PROG_MULTI:
                    int len = req[1];
                    if (len % 4 != 0) { Reply(INVALID); break; }
                    if (address + len > flash.Length) { Reply(FAILED); break; }
                    Array.Copy(req, 2, flash, address, len);
                    address += len;
                    Reply(OK);
                    break;
                case GET_CRC:
                    Console.WriteLine($"{DateTime.Now:HH:mm:ss} bootloader: {address} bytes programmed, checksum asked");
                    Reply(OK, BitConverter.GetBytes(Crc32(flash)));
                    break;
                case REBOOT:
                    Reply(OK);
                    reboot();
                    break;
            }
        }

        void Reply(byte status, byte[] value = null)
        {
            var b = new List<byte>();
            if (value != null) b.AddRange(value);   // a value comes before INSYNC/status
            b.Add(INSYNC); b.Add(status);
            output(b.ToArray());
        }

        /// <summary>CRC-32 (reflected polynomial 0xEDB88320, started at 0, not inverted) of the whole flash.</summary>
        static uint Crc32(byte[] data)
        {
            var table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                table[i] = c;
            }
            uint crc = 0;
            foreach (byte x in data) crc = table[(crc ^ x) & 0xFF] ^ (crc >> 8);
            return crc;
        }
    }
}
