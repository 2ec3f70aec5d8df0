/*
 * Carries the first and last waypoint numbers of a route photography segment as a command payload.
 * Both directions handle the begin byte and then the end byte through MySerialization, so the
 * write order and the read order must stay the same.
 */
using drawing = System.Drawing;
using GARTEMEX.Common.Protocol;
using GARTEMEX.Common.Stream;
using GMap.NET;

namespace GARTEMEX.Command.SerializationAbout
{
    public class AerialPhotoParams : CommandSerializationBase
    {
        public byte mAerialPhotoBegin; // 航线拍照起始航点
        public byte mAerialPhotoEnd;  // 航线拍照结束航点
        public AerialPhotoParams()
            : base()
        {
        }

        ~AerialPhotoParams()
        {

        }

        public override bool serialization(ref IStream stream)
        {
            MySerialization.write(ref stream, mAerialPhotoBegin);
            MySerialization.write(ref stream, mAerialPhotoEnd);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            MySerialization.read(ref stream, ref mAerialPhotoBegin);
            MySerialization.read(ref stream, ref mAerialPhotoEnd);
            return true;
        }
    }
}
