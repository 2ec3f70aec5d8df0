/*
 * Holds six rudder direction values: aileron, lift, throttle, direction, umbrella and
 * photographic. Serialization writes them as six separate bytes. Deserialization reads only one
 * byte and fills each field from its own position in that byte via getOneBit.
 */
using GARTEMEX.Common.Stream;
using GARTEMEX.Common.Protocol;

namespace GARTEMEX.Command.SerializationAbout
{
    public class ResponseRudderDirections : CommandSerializationBase
    {
        public byte mAileronRudderDir = 0;
        public byte mLiftRudderDir = 0;
        public byte mThrottleRudderDir = 0;
        public byte mDirRudderDir = 0;
        public byte mUmbrellaRudderDir = 0;
        public byte mPhotographicRudderDir = 0;

        public ResponseRudderDirections() {}

        public override bool serialization(ref IStream stream)
        {
            MySerialization.write(ref stream, mAileronRudderDir);
            MySerialization.write(ref stream, mLiftRudderDir);
            MySerialization.write(ref stream, mThrottleRudderDir);
            MySerialization.write(ref stream, mDirRudderDir);
            MySerialization.write(ref stream, mUmbrellaRudderDir);
            MySerialization.write(ref stream, mPhotographicRudderDir);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            // All six directions come from this one flag byte, at positions 0 through 5 in field
            // order, so the reader consumes one byte rather than the six that serialization emits.
            byte flag = 0;
            MySerialization.read(ref stream, ref flag);
            mAileronRudderDir = (byte)PandaProtocolHelper.getOneBit(flag, 0);
            mLiftRudderDir = (byte)PandaProtocolHelper.getOneBit(flag, 1);
            mThrottleRudderDir = (byte)PandaProtocolHelper.getOneBit(flag, 2);
            mDirRudderDir = (byte)PandaProtocolHelper.getOneBit(flag, 3);
            mUmbrellaRudderDir = (byte)PandaProtocolHelper.getOneBit(flag, 4);
            mPhotographicRudderDir = (byte)PandaProtocolHelper.getOneBit(flag, 5);

            return true;
        }
    }
}
