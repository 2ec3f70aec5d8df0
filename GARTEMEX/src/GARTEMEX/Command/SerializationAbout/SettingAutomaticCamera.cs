/*
 * Sends the automatic camera setting as one flag byte, written unchanged; deserialization leaves
 * the flag untouched.
 */
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command.SerializationAbout
{
    public class SettingAutomaticCamera : CommandSerializationBase
    {
        public byte mFlag;

        public SettingAutomaticCamera() { }

        public override bool serialization(ref IStream stream)
        {
            MySerialization.write(ref stream, mFlag);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            // 本地使用，暂不进行反串行化
            return true;
        }
    }
}
