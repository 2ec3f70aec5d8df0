using GARTEMEX.Command;
using GARTEMEX.Command.SerializationAbout;
using GARTEMEX.Common.Stream;
using Xunit;

namespace GARTEMEX.Tests
{
    public class CoreTests
    {
        [Fact]
        public void StreamIsFirstInFirstOutAndGrows()
        {
            var cache = new MyCacheStream(2);
            cache.write(new byte[] { 1, 2, 3 }, 3);
            cache.writeByte(4);
            Assert.Equal(1, cache.readByte());
            var two = new byte[2];
            Assert.Equal(2, cache.read(two, 5));
            Assert.Equal(new byte[] { 2, 3 }, two);
            Assert.Equal(4, cache.getBuffer()[0]);
            Assert.Equal(1, cache.Length);
            cache.readByte();
            Assert.Equal(-1, cache.readByte());
        }

        [Fact]
        public void SerializationRoundTripsInBothByteOrders()
        {
            IStream stream = new MyCacheStream(16);
            MySerialization.write(ref stream, (short)-2);
            MySerialization.write(ref stream, 0x01020304);
            MySerializationReverse.write(ref stream, (ushort)0xA1B2);
            MySerializationReverse.write(ref stream, -5);
            var cache = (MyCacheStream)stream;
            Assert.Equal(new byte[] { 0xFE, 0xFF, 4, 3, 2, 1, 0xA1, 0xB2, 0xFF, 0xFF, 0xFF, 0xFB },
                         cache.getBuffer().AsSpanOf(cache.Length));

            short s = 0; int i = 0; ushort us = 0; int r = 0;
            Assert.True(MySerialization.read(ref stream, ref s));
            Assert.True(MySerialization.read(ref stream, ref i));
            Assert.True(MySerializationReverse.read(ref stream, ref us));
            Assert.True(MySerializationReverse.read(ref stream, ref r));
            Assert.Equal((-2, 0x01020304, (ushort)0xA1B2, -5), (s, i, us, r));
            Assert.False(MySerialization.read(ref stream, ref s));
        }

        [Fact]
        public void ReturnHomeCommandIsFramedAsPanda2()
        {
            var command = new SpecialControlMode { mSpecialTask = 0, mData1 = 239, mData2 = 144 };
            IStream stream = new MyCacheStream(4096);
            command.serialization(ref stream);
            var cache = (MyCacheStream)stream;
            var frame = new SPMessage { BType = new[] { (byte)Panda2MsgID.SpecialControlMode }, BData = cache.getBuffer().AsSpanOf(cache.Length) }.CombineSendData;

            byte id = (byte)Panda2MsgID.SpecialControlMode;
            Assert.Equal(new byte[] { 0xA5, 0x5A, 7, id, 0, 239, 144, (byte)((7 + id + 239 + 144) % 256), 0xAA }, frame);
        }
    }

    static class ByteArrayExtensions
    {
        public static byte[] AsSpanOf(this byte[] data, int count)
        {
            var result = new byte[count];
            System.Array.Copy(data, result, count);
            return result;
        }
    }
}
