/*
 * Selects Forward (value 0) or Reverse (value 1); default is Forward.
 */
namespace GARTEMEX.Command.SerializationAbout
{
    /// <summary>
    /// 确定要读取的舵机信息
    /// </summary>
    public enum GetRuderDirectionFlag
    {
        Forward,
        Reverse
    }
}
