/*
 * Sends six rudder direction bytes in the order aileron, lift, throttle, direction, umbrella,
 * photographic, one whole byte per rudder; deserialization reads nothing.
 */
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command.SerializationAbout
{
    public class RudderDirections : CommandSerializationBase
    {
        public byte mAileronRudderDir = 0;
        public byte mLiftRudderDir = 0;
        public byte mThrottleRudderDir = 0;
        public byte mDirRudderDir = 0;
        public byte mUmbrellaRudderDir = 0;
        public byte mPhotographicRudderDir = 0;
        public RudderDirections() {}

        /// <summary>
        /// Unlike the response type, which reads the directions from one byte, this writes each
        /// direction as its own byte, six in total.
        /// </summary>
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
            return true; 
        }
    }
}
