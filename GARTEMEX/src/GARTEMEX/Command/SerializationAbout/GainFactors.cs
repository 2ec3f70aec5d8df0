/*
 * Carries four control gains, one byte each, in both directions: serialization writes them and
 * deserialization reads them back in the same aileron, lift, throttle, direction order, both
 * through the Reverse helper.
 */
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command.SerializationAbout
{
    public class GainFactors : CommandSerializationBase
    {
        public byte mAileronGain;
        public byte mLiftGain;
        public byte mThrottleGain;
        public byte mDirectionGain;

        public override bool serialization(ref IStream stream)
        {
            MySerializationReverse.write(ref stream, mAileronGain);
            MySerializationReverse.write(ref stream, mLiftGain);
            MySerializationReverse.write(ref stream, mThrottleGain);
            MySerializationReverse.write(ref stream, mDirectionGain);

            return true;
        }

        /// <summary>
        /// Must consume the four bytes in the order serialization writes them, so a change to
        /// either method needs the same change in the other.
        /// </summary>
        public override bool deserialization(ref IStream stream)
        {
            MySerializationReverse.read(ref stream, ref mAileronGain);
            MySerializationReverse.read(ref stream, ref mLiftGain);
            MySerializationReverse.read(ref stream, ref mThrottleGain);
            MySerializationReverse.read(ref stream, ref mDirectionGain);

            return true;
        }
    }
}
