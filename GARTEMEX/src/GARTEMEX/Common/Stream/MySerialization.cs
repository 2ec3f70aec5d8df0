/*
 * Writes and reads byte, 16-bit and 32-bit integers on an IStream one byte at a time. All of them
 * go through the shared writeBytes and readBytes, whose bigEndian flag chooses the byte order.
 * Each read checks that enough bytes are present before consuming any. Every write reports true.
 */
namespace GARTEMEX.Common.Stream
{
    /// <summary>
    /// 序列化：多字节数值按小端（低字节在前）读写
    /// </summary>
    public static class MySerialization
    {
        public static bool write(ref IStream stream, byte value)
        {
            stream.writeByte(value);
            return true;
        }

        public static bool write(ref IStream stream, short value)
        {
            // The value is narrowed to its 16-bit pattern, so -2 goes out as 0xFE, 0xFF.
            return writeBytes(ref stream, (uint)(ushort)value, 2);
        }

        public static bool write(ref IStream stream, ushort value)
        {
            return writeBytes(ref stream, value, 2);
        }

        public static bool write(ref IStream stream, int value)
        {
            return writeBytes(ref stream, (uint)value, 4);
        }

        public static bool read(ref IStream stream, ref byte value)
        {
            uint v;
            if (!readBytes(ref stream, 1, out v)) return false;
            value = (byte)v;
            return true;
        }

        public static bool read(ref IStream stream, ref short value)
        {
            uint v;
            if (!readBytes(ref stream, 2, out v)) return false;
            // Casting the 16-bit pattern back restores the sign, so 0xFFFE reads as -2.
            value = (short)v;
            return true;
        }

        public static bool read(ref IStream stream, ref ushort value)
        {
            uint v;
            if (!readBytes(ref stream, 2, out v)) return false;
            value = (ushort)v;
            return true;
        }

        public static bool read(ref IStream stream, ref int value)
        {
            uint v;
            if (!readBytes(ref stream, 4, out v)) return false;
            value = (int)v;
            return true;
        }

        /// <summary>
        /// 写 size 个字节：小端低字节在前，大端（MySerializationReverse）高字节在前
        /// </summary>
        internal static bool writeBytes(ref IStream stream, uint value, int size, bool bigEndian = false)
        {
            for (int i = 0; i < size; i++)
            {
                // The shift picks byte i from the low end, or from the high end when bigEndian is
                // set. 0x1234 in 2 bytes gives 34 12, or 12 34 when big-endian.
                stream.writeByte((byte)(value >> (8 * (bigEndian ? size - 1 - i : i))));
            }
            return true;
        }

        /// <summary>
        /// 数据不足 size 个字节时不读取，返回 false
        /// </summary>
        internal static bool readBytes(ref IStream stream, int size, out uint value, bool bigEndian = false)
        {
            value = 0;
            // Length is checked up front, so a short stream loses no bytes and readByte's -1 can
            // never enter the value.
            if (stream == null || stream.Length < size) return false;
            for (int i = 0; i < size; i++)
            {
                value |= (uint)stream.readByte() << (8 * (bigEndian ? size - 1 - i : i));
            }
            return true;
        }
    }
}
