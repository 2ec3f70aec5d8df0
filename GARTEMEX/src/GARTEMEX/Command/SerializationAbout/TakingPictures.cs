/*
 * Sends a photograph command as a single flag byte; the constructor and finalizer do no work, and
 * nothing is read back.
 */
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command.SerializationAbout
{
    public class TakingPictures : CommandSerializationBase
    {
        public byte mFlag;

        public TakingPictures() { }
        ~TakingPictures() { }

        public override bool serialization(ref IStream stream)
        {
            MySerialization.write(ref stream, mFlag);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            // 本地使用暂不进行反串行化
            return true;
        }
    }
}
