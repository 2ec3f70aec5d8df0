/*
 * Names two direction values as separate bits: Forward is 1 and Reverse is 16.
 */
namespace GARTEMEX.Command.SerializationAbout
{
    public enum SetRuderDirectionFlag : int
    {
        Forward = 1,
        Reverse = 1 << 4,
    }
}
