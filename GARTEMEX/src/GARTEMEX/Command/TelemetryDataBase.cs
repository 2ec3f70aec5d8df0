/*
 * Accumulates received bytes in one growing array and hands them back from the front. Each Write
 * builds a new array of the old plus the new bytes, and each Read builds two new arrays, so both
 * cost time proportional to the whole cache. No method locks, so Write and Read on one instance
 * are not coordinated across threads.
 */
using System;

namespace GARTEMEX.Command
{
    /// <summary>
    /// 串口接收数据缓存：Write 追加到末尾，Read 从头部取出。
    /// BufferCache 正好是当前缓存的数据（长度等于 BufferLen）
    /// </summary>
    public class TelemetryDataBase
    {
        private byte[] _bufferCache = new byte[0];

        /// <summary>
        /// 为 true 时，下一次 Write 先清空原有缓存
        /// </summary>
        public bool isClearBufferCache = false;

        /// <summary>
        /// Returns the internal array itself, not a copy, so writing into it changes the cache.
        /// </summary>
        public byte[] BufferCache
        {
            get { return _bufferCache; }
        }

        public int BufferLen
        {
            get { return _bufferCache.Length; }
        }

        public void Write(byte[] data, int count)
        {
            // The clear happens before the null check, so even an empty Write discards the cache.
            // The flag is not reset here, so every Write while it is true starts from empty.
            if (isClearBufferCache)
            {
                _bufferCache = new byte[0];
            }
            if (data == null || count <= 0) return;
            count = Math.Min(count, data.Length);
            byte[] buffer = new byte[_bufferCache.Length + count];
            Buffer.BlockCopy(_bufferCache, 0, buffer, 0, _bufferCache.Length);
            Buffer.BlockCopy(data, 0, buffer, _bufferCache.Length, count);
            _bufferCache = buffer;
        }

        /// <summary>
        /// 取出头部最多 count 个字节
        /// </summary>
        public byte[] Read(int count)
        {
            // Negative counts read nothing and counts beyond the cache are clipped. With 10 cached
            // bytes, Read(4) returns 4 and leaves 6, and Read(20) returns all 10.
            count = Math.Max(0, Math.Min(count, _bufferCache.Length));
            byte[] result = new byte[count];
            Buffer.BlockCopy(_bufferCache, 0, result, 0, count);
            byte[] rest = new byte[_bufferCache.Length - count];
            Buffer.BlockCopy(_bufferCache, count, rest, 0, rest.Length);
            _bufferCache = rest;
            return result;
        }
    }
}
