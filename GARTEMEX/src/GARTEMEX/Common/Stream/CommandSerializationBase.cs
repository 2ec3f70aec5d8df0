/*
 * Defines the write and read pair that each command payload type implements against an IStream,
 * with both reporting success as a bool.
 */
namespace GARTEMEX.Common.Stream
{
    /// <summary>
    /// 飞控指令的序列化基类：serialization 写入指令数据，deserialization 读取返回数据
    /// </summary>
    public abstract class CommandSerializationBase
    {
        public abstract bool serialization(ref IStream stream);

        public abstract bool deserialization(ref IStream stream);
    }
}
