/*
 * Defines small command payloads for photo timing, camera mode, POS delay, photo spacing, target
 * and set waypoints, and voltage status, plus the WaypointInfo reply. Every class except
 * WaypointInfo only writes its fields and returns true from deserialization without reading. Short
 * fields go through MySerializationReverse. Single bytes mostly go through MySerialization.
 */
using GARTEMEX.Common.Protocol;
using GARTEMEX.Common.Stream;
using GMap.NET;

using System.Xml.Serialization;



namespace GARTEMEX.Command.SerializationAbout
{
    public class SetPhotoEvery : CommandSerializationBase
    {
        public short mDelayTime;

        public SetPhotoEvery()
            : base()
        {
        }

        public override bool serialization(ref IStream stream)
        {
            // The delay is written through the reverse helper, like the other short fields in
            // these payloads.
            MySerializationReverse.write(ref stream, mDelayTime);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            return true;
        }
    }
    public class SetupCameraMode : CommandSerializationBase
    {
        public byte mTakePictureMode; //相机拍照模式 1 按时间拍照模式 2按距离拍照模式
        public SetupCameraMode()
            : base()
        {
        }

        public override bool serialization(ref IStream stream)
        {
            // The single mode byte goes through the reverse helper, unlike the other byte fields
            // here.
            MySerializationReverse.write(ref stream, mTakePictureMode);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            return true;
        }
    }
    public class POSDelay : CommandSerializationBase
    {
        public short mPOSDelay;
        public POSDelay()
            : base()
        {
        }

        public override bool serialization(ref IStream stream)
        {
            // The delay value is written as one short through the reverse helper.
            MySerializationReverse.write(ref stream, mPOSDelay);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            return true;
        }
    }

    public class SetPhotoSpacing : CommandSerializationBase
    {
        public short mSpacingDistance;  // 间隔距离

        public SetPhotoSpacing()
            : base()
        {
        }

        public override bool serialization(ref IStream stream)
        {
            // The spacing distance is the entire payload, written as one short through the reverse
            // helper.
            MySerializationReverse.write(ref stream, mSpacingDistance);
            return  true;
        }

        public override bool deserialization(ref IStream stream)
        {
            return true;
        }
    }

    public class SetTargetWaypoint : CommandSerializationBase
    {
        public byte mTargetWaypointBegin; // 起始航点
        public byte mTargetWaypointEnd;   // 结束航点

        public SetTargetWaypoint()
            : base()
        {
        }

        ~SetTargetWaypoint()
        {

        }

        public override bool serialization(ref IStream stream)
        {


            // The payload is the single begin byte; mTargetWaypointEnd is not written.
            MySerialization.write(ref stream, mTargetWaypointBegin);

            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            return true;
        }
    }

    public class SettingWaypoint : CommandSerializationBase
    {
        public byte mWaypointNum;           // 航点编号

        public GMap.NET.PointLatLng mWaypoint; // 航点值
        public short mHeight;               // 高度值

        public SettingWaypoint()
            : base()
        {
        }

        public override bool serialization(ref IStream stream)
        {
            // The receiver expects this order: waypoint number byte, then the position in
            // PandaProtocolHelper's encoding, then the height short.
            MySerialization.write(ref stream, mWaypointNum);

            PandaProtocolHelper.writePandaLatLng(ref stream, mWaypoint);
            MySerializationReverse.write(ref stream, mHeight);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            return true;
        }

        /// <summary>
        /// Stores the point for the next serialization call and always returns true.
        /// </summary>
        public bool setWaypoint(GMap.NET.PointLatLng latLng)
        {
            mWaypoint = latLng;
            return true;
        }
    }

    public class VoltageError : CommandSerializationBase
    {
        public byte mVolError;  // 信号发射板工作电压问题0x01表示电压正常,0x02表示电压过高,0x03表示电压过低 

        public override bool serialization(ref IStream stream)
        {
            // The status byte is sent unchanged as a single byte.
            MySerialization.write(ref stream, mVolError);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            return true;
        }
        public VoltageError()
            : base()
        {
        }
    }

    public class WaypointInfo : CommandSerializationBase
    {
        public byte KWaypointNum;
        public GMap.NET.PointLatLng KWaypointPos; // 航点平台所处经度 纬度
        public short KHeight;

        public WaypointInfo()
            : base()
        {
        }
        public override bool serialization(ref IStream stream)
        {
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            MySerialization.read(ref stream, ref KWaypointNum);
            // getLatLng consumes the position that sits between the waypoint number byte and the
            // height.
            KWaypointPos = PandaProtocolHelper.getLatLng(ref stream);
            MySerializationReverse.read(ref stream, ref KHeight);
            // Integer division truncates toward zero, so the wire value in tenths becomes whole
            // units. For example, raw 1234 gives 123 and raw -15 gives -1.
            KHeight /= 10;

            return true;
        }
    }
}
