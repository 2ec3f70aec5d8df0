/*
 * Sends the umbrella command as one flag byte, written unchanged; nothing is read back.
 */
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command.SerializationAbout
{
    public class OpenTheUmbrella : CommandSerializationBase
    {
        public byte mFlag;

        public OpenTheUmbrella() { }

        public override bool serialization(ref IStream stream)
        {
            MySerialization.write(ref stream, mFlag);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            // 本地使用不需要反串行化
            return true;
        }
    }
}
