/*
 * Implements IStream as a growable byte array in which writes append at the end and reads take
 * bytes from the front, shifting the rest down. Length counts the live bytes, which always start
 * at index 0. Capacity grows by at least doubling and never shrinks.
 */
using System;

namespace GARTEMEX.Common.Stream
{
    /// <summary>
    /// 缓存流：先进先出的字节缓冲，容量不够时自动扩大
    /// </summary>
    public class MyCacheStream : IStream
    {
        private byte[] mBuffer;
        private int mLength;

        public MyCacheStream(int capacity)
        {
            // A non-positive capacity falls back to 16 bytes.
            mBuffer = new byte[capacity > 0 ? capacity : 16];
            mLength = 0;
        }

        /// <summary>
        /// 以已有数据（前 count 个字节）初始化，buffer 为 null 时为空流
        /// </summary>
        public MyCacheStream(byte[] buffer, int count)
            : this(count > 0 ? count : 16)
        {
            if (buffer != null && count > 0)
            {
                // write clips count to buffer.Length, so a count larger than the array copies the
                // whole array.
                write(buffer, count);
            }
        }

        public int Length
        {
            get { return mLength; }
        }

        public void write(byte[] buffer, int count)
        {
            if (buffer == null || count <= 0) return;
            count = Math.Min(count, buffer.Length);
            ensureCapacity(mLength + count);
            Buffer.BlockCopy(buffer, 0, mBuffer, mLength, count);
            mLength += count;
        }

        public void writeByte(byte value)
        {
            ensureCapacity(mLength + 1);
            mBuffer[mLength++] = value;
        }

        public int read(byte[] buffer, int count)
        {
            if (buffer == null || count <= 0) return 0;
            count = Math.Min(Math.Min(count, mLength), buffer.Length);
            Buffer.BlockCopy(mBuffer, 0, buffer, 0, count);
            remove(count);
            return count;
        }

        public int readByte()
        {
            // -1 signals an empty stream, which is distinct from any byte value 0 to 255.
            if (mLength == 0) return -1;
            byte value = mBuffer[0];
            remove(1);
            return value;
        }

        public byte[] getBuffer()
        {
            // Returns the backing array itself, whose size is the capacity. Only the first Length
            // bytes are live.
            return mBuffer;
        }

        public void close()
        {
            // Only the length is reset. The capacity and the old bytes remain.
            mLength = 0;
        }

        private void remove(int count)
        {
            mLength -= count;
            if (mLength > 0)
            {
                // Every read moves the remaining bytes to index 0, so reading n bytes one at a
                // time costs time proportional to n squared.
                Buffer.BlockCopy(mBuffer, count, mBuffer, 0, mLength);
            }
        }

        private void ensureCapacity(int size)
        {
            if (size <= mBuffer.Length) return;
            // Capacity at least doubles: from 16 bytes, needing 17 grows it to 32, and needing 40
            // grows it to 40.
            byte[] newBuffer = new byte[Math.Max(size, mBuffer.Length * 2)];
            Buffer.BlockCopy(mBuffer, 0, newBuffer, 0, mLength);
            mBuffer = newBuffer;
        }
    }
}
