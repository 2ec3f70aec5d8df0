using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using GARTEMEX.ChildFormsNew;

namespace GARTEMEX
{
    /// <summary>
    /// A firmware image read from a .fy file: the program bytes as they go to flash, padded with
    /// 0xFF to a whole number of 4-byte words.
    /// </summary>
    public class FYFirmware
    {
        public byte[] image;

        public static FYFirmware ProcessFirmware(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            if (data.Length == 0)
                throw new InvalidDataException("empty firmware file");
            byte[] image = new byte[(data.Length + 3) / 4 * 4];
            for (int i = data.Length; i < image.Length; i++)
                image[i] = 0xFF;
            Array.Copy(data, image, data.Length);
            return new FYFirmware { image = image };
        }

        /// <summary>
        /// The flash checksum the bootloader reports after programming: CRC-32 (reflected,
        /// polynomial 0xEDB88320, starting from 0 and not inverted) over the image and then over
        /// 0xFF for the rest of a flash of flashSize bytes.
        /// </summary>
        public uint Crc(int flashSize)
        {
            uint state = Crc32(image, image.Length, 0);
            byte[] erased = { 0xFF };
            for (int i = image.Length; i < flashSize; i++)
                state = Crc32(erased, 1, state);
            return state;
        }

        private static uint Crc32(byte[] bytes, int count, uint state)
        {
            for (int i = 0; i < count; i++)
            {
                state ^= bytes[i];
                for (int k = 0; k < 8; k++)
                    state = (state & 1) != 0 ? (state >> 1) ^ 0xEDB88320u : state >> 1;
            }
            return state;
        }
    }

    /// <summary>
    /// Writes firmware to the autopilot's bootloader over a serial port, which the autopilot
    /// opens after the reboot-to-bootloader command. Every request ends with EOC (0x20) and is
    /// answered with INSYNC (0x12) then OK (0x10); FAILED (0x11) or INVALID (0x13) refuse it.
    /// Requests: GET_SYNC 0x21; GET_DEVICE 0x22 + info (1 bootloader revision, 2 board id,
    /// 3 board revision, 4 flash size), answered with a 4-byte little-endian value; CHIP_ERASE
    /// 0x23; PROG_MULTI 0x27 + length + up to 252 bytes; GET_CRC 0x29, answered with 4 bytes
    /// little-endian; REBOOT 0x30.
    /// </summary>
    public class Uploader
    {
        public delegate void ProgressEventHandler(double completed, double max);

        /// <summary>
        /// Bytes programmed so far out of the image size.
        /// </summary>
        public event ProgressEventHandler ProgressEvent;

        /// <summary>
        /// Autopilot model the upgrade was started for.
        /// </summary>
        public string _FYMode;

        public int bl_rev;
        public int board_type;
        public int board_rev;
        public int fw_maxsize;

        private const byte INSYNC = 0x12, EOC = 0x20, OK = 0x10, FAILED = 0x11, INVALID = 0x13;
        private const byte GET_SYNC = 0x21, GET_DEVICE = 0x22, CHIP_ERASE = 0x23, PROG_MULTI = 0x27, GET_CRC = 0x29, REBOOT = 0x30;
        private const byte INFO_BL_REV = 1, INFO_BOARD_ID = 2, INFO_BOARD_REV = 3, INFO_FLASH_SIZE = 4;
        private const int PROG_MULTI_MAX = 252;

        private readonly SerialPort port;

        public Uploader(string portName, int baudRate)
        {
            port = new SerialPort(portName, baudRate) { ReadTimeout = 2000, WriteTimeout = 2000 };
            port.Open();
        }

        public void close()
        {
            try
            {
                if (port.IsOpen)
                    port.Close();
                port.Dispose();
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Makes sure a bootloader answers on the port and reads its board and flash size; throws
        /// when none does.
        /// </summary>
        public void identify(FrmMain frmMain, FormProcessBarNew processBar)
        {
            port.DiscardInBuffer();
            Send(GET_SYNC, EOC);
            GetSync();
            bl_rev = GetInfo(INFO_BL_REV);
            board_type = GetInfo(INFO_BOARD_ID);
            board_rev = GetInfo(INFO_BOARD_REV);
            fw_maxsize = GetInfo(INFO_FLASH_SIZE);
            processBar?.setMessage(string.Format("Bootloader v{0}, board {1} rev {2}, flash {3} bytes", bl_rev, board_type, board_rev, fw_maxsize));
        }

        /// <summary>
        /// Erases, programs and verifies; throws on any refusal, timeout or checksum mismatch.
        /// </summary>
        public void upload(FYFirmware fw, FormProcessBarNew processBar)
        {
            if (fw.image.Length > fw_maxsize)
                throw new InvalidDataException(string.Format("firmware of {0} bytes does not fit a flash of {1}", fw.image.Length, fw_maxsize));

            processBar?.setMessage("Erasing");
            Send(CHIP_ERASE, EOC);
            port.ReadTimeout = 30000;
            GetSync();
            port.ReadTimeout = 2000;

            processBar?.setMessage("Programming");
            for (int offset = 0; offset < fw.image.Length; offset += PROG_MULTI_MAX)
            {
                int count = Math.Min(PROG_MULTI_MAX, fw.image.Length - offset);
                byte[] frame = new byte[count + 3];
                frame[0] = PROG_MULTI;
                frame[1] = (byte)count;
                Array.Copy(fw.image, offset, frame, 2, count);
                frame[count + 2] = EOC;
                port.Write(frame, 0, frame.Length);
                GetSync();
                ProgressEvent?.Invoke(offset + count, fw.image.Length);
            }

            processBar?.setMessage("Verifying");
            Send(GET_CRC, EOC);
            uint reported = (uint)ReadInt();
            GetSync();
            uint expected = fw.Crc(fw_maxsize);
            if (reported != expected)
                throw new InvalidDataException(string.Format("flash checksum 0x{0:X8}, expected 0x{1:X8}", reported, expected));

            __reboot();
        }

        /// <summary>
        /// Leaves the bootloader and starts the new firmware; no answer is awaited.
        /// </summary>
        public void __reboot()
        {
            Send(REBOOT, EOC);
            Thread.Sleep(100);
        }

        private void Send(params byte[] bytes)
        {
            port.Write(bytes, 0, bytes.Length);
        }

        private void GetSync()
        {
            int sync = port.ReadByte();
            if (sync != INSYNC)
                throw new IOException(string.Format("bootloader out of sync (0x{0:X2})", sync));
            int status = port.ReadByte();
            if (status == INVALID)
                throw new IOException("bootloader: invalid request");
            if (status == FAILED)
                throw new IOException("bootloader: request failed");
            if (status != OK)
                throw new IOException(string.Format("bootloader: unexpected status 0x{0:X2}", status));
        }

        private int GetInfo(byte param)
        {
            Send(GET_DEVICE, param, EOC);
            int value = ReadInt();
            GetSync();
            return value;
        }

        private int ReadInt()
        {
            int value = 0;
            for (int i = 0; i < 4; i++)
                value |= port.ReadByte() << (8 * i);
            return value;
        }
    }
}
