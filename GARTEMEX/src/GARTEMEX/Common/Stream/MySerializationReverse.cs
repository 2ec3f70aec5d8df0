/*
 * Holds big-endian read/write overloads for byte, short, ushort and int on an IStream, passed by
 * ref. Every multi-byte overload widens or narrows through uint and hands the work to
 * MySerialization.writeBytes or readBytes, with the byte count and a true flag. Each returns false
 * when the helper fails.
 */
namespace GARTEMEX.Common.Stream
{
    /// <summary>
    /// 反序序列化：多字节数值按大端（高字节在前）读写
    /// </summary>
    public static class MySerializationReverse
    {
        public static bool write(ref IStream stream, byte value)
        {
            // A single byte has no byte order, so it is written directly and always reports
            // success.
            stream.writeByte(value);
            return true;
        }

        public static bool write(ref IStream stream, short value)
        {
            // Casting through ushort first avoids sign extension: -2 becomes 0x0000FFFE rather
            // than 0xFFFFFFFE.
            return MySerialization.writeBytes(ref stream, (uint)(ushort)value, 2, true);
        }

        public static bool write(ref IStream stream, ushort value)
        {
            return MySerialization.writeBytes(ref stream, value, 2, true);
        }

        public static bool write(ref IStream stream, int value)
        {
            return MySerialization.writeBytes(ref stream, (uint)value, 4, true);
        }

        public static bool read(ref IStream stream, ref byte value)
        {
            uint v;
            if (!MySerialization.readBytes(ref stream, 1, out v, true)) return false;
            value = (byte)v;
            return true;
        }

        public static bool read(ref IStream stream, ref short value)
        {
            uint v;
            if (!MySerialization.readBytes(ref stream, 2, out v, true)) return false;
            // Narrowing keeps the low 16 bits, so 0xFFFE read back gives -2.
            value = (short)v;
            return true;
        }

        public static bool read(ref IStream stream, ref ushort value)
        {
            uint v;
            if (!MySerialization.readBytes(ref stream, 2, out v, true)) return false;
            value = (ushort)v;
            return true;
        }

        public static bool read(ref IStream stream, ref int value)
        {
            uint v;
            if (!MySerialization.readBytes(ref stream, 4, out v, true)) return false;
            value = (int)v;
            return true;
        }
    }
}
