/*
 * Builds the three-byte automatic landing command: a flag byte followed by two data bytes, sent
 * unchanged; nothing is read back.
 */
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command.SerializationAbout
{
    public class ControlAutomaticLanding : CommandSerializationBase
    {
        public enum AutomaticLandingFlag
        {
            CancelAutomaticLanding = 0,
            BeginAutomaticLanding = 1
        }

        /// <summary>
        /// Holds an AutomaticLandingFlag value as a raw byte, so callers cast the enum; for
        /// example, BeginAutomaticLanding is written as 1.
        /// </summary>
        public byte mAutomaticLandingFlag = 0;
        public byte mData1 = 0;
        public byte mData2 = 0;
        public ControlAutomaticLanding() { }

        public override bool serialization(ref IStream stream) 
        {
            MySerialization.write(ref stream, mAutomaticLandingFlag);
            MySerialization.write(ref stream, mData1);
            MySerialization.write(ref stream, mData2);
            return true; 
        }

        public override bool deserialization(ref IStream stream) 
        {
            // 不需要反串行
            return true; 
        }

    }
}
