/*
 * Sends a home or landing point: a one-byte point kind, then the position in the Panda
 * latitude/longitude encoding, then a short height.
 */
using GARTEMEX.Common.Stream;
using GARTEMEX.Common.Protocol;
using GMap.NET;

namespace GARTEMEX.Command.SerializationAbout
{
    public class SetHomeLandPos : CommandSerializationBase
    {
        /// <summary>
        /// The values 0, 99 and 100 all fit in a byte, which the cast in serialization relies on.
        /// </summary>
        public enum HomeLand
        {
            HOME = 0,
            LandStart = 99,
            LandEnd = 100
        }

        public HomeLand mHomeLand;
        public PointLatLng mPosition;
        public short mHeight;

        public SetHomeLandPos() { }
        ~SetHomeLandPos() { }

        public override bool serialization(ref IStream stream) 
        {
            MySerialization.write(ref stream, (byte)mHomeLand);
            // 采用熊猫的方式将经纬度写入
            PandaProtocolHelper.writePandaLatLng(ref stream, mPosition);
            // Height is written last with the plain helper, after the position.
            MySerialization.write(ref stream, mHeight);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            //  本地使用，暂时不需要反串行化
            return true;
        }
    }
}
