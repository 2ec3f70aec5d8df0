namespace GARTEMEX.Common.Stream
{
    /// <summary>
    /// 字节流：写入追加到末尾，读取从头部取出（先进先出）
    /// </summary>
    public interface IStream
    {
        /// <summary>
        /// 未读取的字节数
        /// </summary>
        int Length { get; }

        void write(byte[] buffer, int count);

        void writeByte(byte value);

        /// <summary>
        /// 读取最多 count 个字节，返回实际读取的个数
        /// </summary>
        int read(byte[] buffer, int count);

        /// <summary>
        /// 读取一个字节，没有数据时返回 -1
        /// </summary>
        int readByte();

        /// <summary>
        /// 内部缓冲区，未读取的数据从下标 0 开始，共 Length 个
        /// </summary>
        byte[] getBuffer();

        void close();
    }
}
