/*
 * Decodes the position-and-status telemetry payload and turns it into display values.
 * TelemetryData1.ParseData wraps the bytes in a MyCacheStream. NewTelemetryData1 then reads the
 * position through PandaProtocolHelper and the remaining fields in declaration order through
 * MySerializationReverse. Only a complete read is copied out, scaled, with the flag byte split
 * into separate bits. serialization writes the same order and must stay in step with
 * deserialization.
 */
using GARTEMEX.Common.Protocol;
using GARTEMEX.Common.Stream;
using GMap.NET;

namespace GARTEMEX.Command
{
    /// <summary>
    /// Panda2 遥测数据1（指令 241）：位置、航向、卫星、高度、速度、航线状态和拍照状态，高字节在前。
    /// 标志字节：bit0 拍照，bit1 自动拍照，bit2 自动降落，bit3 航线循环，bit4 通讯中断自动返航
    /// </summary>
    public class NewTelemetryData1 : CommandSerializationBase
    {
        public PointLatLng mCurPoint;
        public ushort mGPSCourse;                 // 航向 0.1°
        public byte mSatelliteNum;
        public short mGPSHeight;                  // GPS 海拔 m
        public ushort mGPSSpeed;                  // 地速 0.1m/s
        public short mAirPressureHeight;          // 气压高度 0.1m
        public ushort mSpeed;                     // 空速 0.1m/s
        public ushort mPointDistance;             // 目标航点距离 m
        public short mRouteLateralOffsetDistance; // 航线偏差 m
        public byte mControlMode;
        public byte mAirlineFlight;               // 航线飞行状态，0xFF 表示无
        public byte mRemoteControlMode;
        public byte mPictureMode;
        public byte mFlags;

        /// <summary>
        /// The position goes first, through writePandaLatLng, and the field order must match
        /// deserialization.
        /// </summary>
        public override bool serialization(ref IStream stream)
        {
            PandaProtocolHelper.writePandaLatLng(ref stream, mCurPoint);
            MySerializationReverse.write(ref stream, mGPSCourse);
            MySerializationReverse.write(ref stream, mSatelliteNum);
            MySerializationReverse.write(ref stream, mGPSHeight);
            MySerializationReverse.write(ref stream, mGPSSpeed);
            MySerializationReverse.write(ref stream, mAirPressureHeight);
            MySerializationReverse.write(ref stream, mSpeed);
            MySerializationReverse.write(ref stream, mPointDistance);
            MySerializationReverse.write(ref stream, mRouteLateralOffsetDistance);
            MySerializationReverse.write(ref stream, mControlMode);
            MySerializationReverse.write(ref stream, mAirlineFlight);
            MySerializationReverse.write(ref stream, mRemoteControlMode);
            MySerializationReverse.write(ref stream, mPictureMode);
            MySerializationReverse.write(ref stream, mFlags);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            // The payload must hold at least 30 bytes before anything is read. A shorter one is
            // rejected with no field changed.
            if (stream.Length < 30) return false;
            // The position is stored before the rest is checked, so if a later read fails,
            // mCurPoint has already changed.
            mCurPoint = PandaProtocolHelper.getLatLng(ref stream);
            return MySerializationReverse.read(ref stream, ref mGPSCourse)
                && MySerializationReverse.read(ref stream, ref mSatelliteNum)
                && MySerializationReverse.read(ref stream, ref mGPSHeight)
                && MySerializationReverse.read(ref stream, ref mGPSSpeed)
                && MySerializationReverse.read(ref stream, ref mAirPressureHeight)
                && MySerializationReverse.read(ref stream, ref mSpeed)
                && MySerializationReverse.read(ref stream, ref mPointDistance)
                && MySerializationReverse.read(ref stream, ref mRouteLateralOffsetDistance)
                && MySerializationReverse.read(ref stream, ref mControlMode)
                && MySerializationReverse.read(ref stream, ref mAirlineFlight)
                && MySerializationReverse.read(ref stream, ref mRemoteControlMode)
                && MySerializationReverse.read(ref stream, ref mPictureMode)
                && MySerializationReverse.read(ref stream, ref mFlags);
        }
    }

    /// <summary>
    /// 遥测数据1的显示值
    /// </summary>
    public class TelemetryData1
    {
        public PointLatLng CurPoint;
        public float GPSCourse;
        public int SatelliteNum;
        public float GPSHeight;
        public float GPSSpeed;
        public float AirPressureHeight;
        public float Speed;
        public int PointDistance;
        public int RouteLateralOffsetDistance;
        public int ControlMode;
        /// <summary>
        /// -1 means no route flight state, both before the first parse and when the raw byte is
        /// 0xFF.
        /// </summary>
        public int AirlineFlight = -1;
        public int RemoteControlMode;
        public int PictureMode;
        public int IsPicture;
        public int IsAutoPicture;
        public int IsAutoLanding;
        public int RouteCirculationTag;
        public int IsAutoTurnback;

        /// <summary>
        /// Null data returns false without touching any field.
        /// </summary>
        public bool ParseData(byte[] data)
        {
            return data != null && ParseData(data, data.Length);
        }

        public bool ParseData(byte[] data, int count)
        {
            IStream stream = new MyCacheStream(data, count);
            NewTelemetryData1 t = new NewTelemetryData1();
            // On failure the method returns before copying anything, so the earlier display values
            // remain.
            if (!t.deserialization(ref stream)) return false;
            CurPoint = t.mCurPoint;
            // Course, ground speed, barometric height and airspeed are in tenths, so a raw course
            // of 1805 shows as 180.5. GPS height and the distances are whole metres and are copied
            // as they are.
            GPSCourse = t.mGPSCourse / 10f;
            SatelliteNum = t.mSatelliteNum;
            GPSHeight = t.mGPSHeight;
            GPSSpeed = t.mGPSSpeed / 10f;
            AirPressureHeight = t.mAirPressureHeight / 10f;
            Speed = t.mSpeed / 10f;
            PointDistance = t.mPointDistance;
            RouteLateralOffsetDistance = t.mRouteLateralOffsetDistance;
            ControlMode = t.mControlMode;
            // The 0xFF marker maps to -1. Any other byte, 0 through 254, is kept.
            AirlineFlight = t.mAirlineFlight == 0xFF ? -1 : t.mAirlineFlight;
            RemoteControlMode = t.mRemoteControlMode;
            PictureMode = t.mPictureMode;
            // Each flag is isolated as 0 or 1. A flag byte of 0x05 gives IsPicture 1 and
            // IsAutoLanding 1, with the other three 0. Bits 5 to 7 are ignored.
            IsPicture = t.mFlags & 0x01;
            IsAutoPicture = (t.mFlags >> 1) & 0x01;
            IsAutoLanding = (t.mFlags >> 2) & 0x01;
            RouteCirculationTag = (t.mFlags >> 3) & 0x01;
            IsAutoTurnback = (t.mFlags >> 4) & 0x01;
            return true;
        }
    }
}
