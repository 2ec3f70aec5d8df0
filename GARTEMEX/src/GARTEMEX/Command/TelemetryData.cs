/*
 * Decodes two fixed-layout telemetry payloads into raw fields and then into scaled display values.
 * Each TelemetryDataN.ParseData wraps the received bytes in a MyCacheStream. It then lets the
 * matching NewTelemetryDataN consume them field by field, in declaration order, through
 * MySerializationReverse. Only after a complete read does it copy and scale the fields.
 * serialization writes the same fields in the same order, so the two methods must change together.
 * A short or invalid payload makes ParseData return false and leaves the display object's previous
 * values as they were.
 */
using System;
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command
{
    /// <summary>
    /// Panda2 遥测数据2（指令 242）：目标高度、目标速度、电压电流、温度、当前航点、耗电量和飞控时间，
    /// 多字节数值高字节在前。
    /// </summary>
    public class NewTelemetryData2 : CommandSerializationBase
    {
        public short mCurHeight;          // 目标高度 m
        public ushort mCurSpeed;          // 目标速度 0.1
        public ushort mVoltagePower;      // 动力电压 0.1V
        public ushort mElectricity;       // 电流 0.1A
        public ushort mVoltageControl;    // 飞控电压 0.1V
        public byte mTemperature;         // 飞控温度 ℃（有符号）
        public byte mCurWaypointNumber;   // 当前航点
        public ushort mPowerConsumed;     // 消耗电量 mAh
        public DateTime mCurTime;         // 飞控时间

        /// <summary>
        /// Writes the fields in exactly the order deserialization reads them, and ends with the
        /// time as six single bytes.
        /// </summary>
        public override bool serialization(ref IStream stream)
        {
            MySerializationReverse.write(ref stream, mCurHeight);
            MySerializationReverse.write(ref stream, mCurSpeed);
            MySerializationReverse.write(ref stream, mVoltagePower);
            MySerializationReverse.write(ref stream, mElectricity);
            MySerializationReverse.write(ref stream, mVoltageControl);
            MySerializationReverse.write(ref stream, mTemperature);
            MySerializationReverse.write(ref stream, mCurWaypointNumber);
            MySerializationReverse.write(ref stream, mPowerConsumed);
            // The year is cut to one byte as Year - 2000, so only years 2000 through 2255 survive
            // the round trip. Fractions of a second are dropped.
            MySerializationReverse.write(ref stream, (byte)(mCurTime.Year - 2000));
            MySerializationReverse.write(ref stream, (byte)mCurTime.Month);
            MySerializationReverse.write(ref stream, (byte)mCurTime.Day);
            MySerializationReverse.write(ref stream, (byte)mCurTime.Hour);
            MySerializationReverse.write(ref stream, (byte)mCurTime.Minute);
            MySerializationReverse.write(ref stream, (byte)mCurTime.Second);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            // The six time bytes go into locals first, because the DateTime cannot be built until
            // all of them have been read.
            byte year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0;
            // The && chain stops at the first field the stream cannot supply. Fields read before
            // that point keep their new values even though false is returned.
            bool ok = MySerializationReverse.read(ref stream, ref mCurHeight)
                && MySerializationReverse.read(ref stream, ref mCurSpeed)
                && MySerializationReverse.read(ref stream, ref mVoltagePower)
                && MySerializationReverse.read(ref stream, ref mElectricity)
                && MySerializationReverse.read(ref stream, ref mVoltageControl)
                && MySerializationReverse.read(ref stream, ref mTemperature)
                && MySerializationReverse.read(ref stream, ref mCurWaypointNumber)
                && MySerializationReverse.read(ref stream, ref mPowerConsumed)
                && MySerializationReverse.read(ref stream, ref year)
                && MySerializationReverse.read(ref stream, ref month)
                && MySerializationReverse.read(ref stream, ref day)
                && MySerializationReverse.read(ref stream, ref hour)
                && MySerializationReverse.read(ref stream, ref minute)
                && MySerializationReverse.read(ref stream, ref second);
            if (!ok) return false;
            // The constructor rejects impossible values such as month 0, or day 31 in a 30-day
            // month. That becomes a false result rather than an exception, but the numeric fields
            // have already been overwritten.
            try
            {
                mCurTime = new DateTime(2000 + year, month, day, hour, minute, second);
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Panda2 遥测数据3（指令 243）：姿态角、回家距离、飞行时间和飞行距离，高字节在前。
    /// </summary>
    public class NewTelemetryData3 : CommandSerializationBase
    {
        public short mRoll;               // 横滚角 0.1°
        public short mPitch;              // 俯仰角 0.1°
        public ushort mToHomeDistance;    // 回家距离 m
        public ushort mFlightTime;        // 飞行时间 s
        public ushort mFlightDistance;    // 飞行距离 10m

        public override bool serialization(ref IStream stream)
        {
            MySerializationReverse.write(ref stream, mRoll);
            MySerializationReverse.write(ref stream, mPitch);
            MySerializationReverse.write(ref stream, mToHomeDistance);
            MySerializationReverse.write(ref stream, mFlightTime);
            MySerializationReverse.write(ref stream, mFlightDistance);
            return true;
        }

        /// <summary>
        /// Five 16-bit fields are read in order, and the method gives false as soon as the stream
        /// runs short.
        /// </summary>
        public override bool deserialization(ref IStream stream)
        {
            return MySerializationReverse.read(ref stream, ref mRoll)
                && MySerializationReverse.read(ref stream, ref mPitch)
                && MySerializationReverse.read(ref stream, ref mToHomeDistance)
                && MySerializationReverse.read(ref stream, ref mFlightTime)
                && MySerializationReverse.read(ref stream, ref mFlightDistance);
        }
    }

    /// <summary>
    /// 遥测数据2的显示值
    /// </summary>
    public class TelemetryData2
    {
        public float CurHeight;
        public float CurSpeed;
        public float CurVoltagePower;
        public float VoltageElectricity;
        public float CurVoltageControl;
        public int Temperature;
        public int CurWaypointNumber;
        public float VoltagePower;
        public DateTime CurTime;

        public bool ParseData(byte[] data)
        {
            return data != null && ParseData(data, data.Length);
        }

        public bool ParseData(byte[] data, int count)
        {
            // count bytes are copied into a private stream, so data may be reused after the call.
            // A null array or a non-positive count yields an empty stream, and deserialization
            // then fails.
            IStream stream = new MyCacheStream(data, count);
            NewTelemetryData2 t = new NewTelemetryData2();
            // Nothing below runs on failure, so the display fields keep their last good values.
            if (!t.deserialization(ref stream)) return false;
            CurHeight = t.mCurHeight;
            // Values in tenths are divided by 10: a raw speed of 153 shows as 15.3.
            CurSpeed = t.mCurSpeed / 10f;
            CurVoltagePower = t.mVoltagePower / 10f;
            VoltageElectricity = t.mElectricity / 10f;
            CurVoltageControl = t.mVoltageControl / 10f;
            // The raw byte is reinterpreted as signed, so 0xF6 becomes -10, not 246.
            Temperature = (sbyte)t.mTemperature;
            CurWaypointNumber = t.mCurWaypointNumber;
            // VoltagePower receives mPowerConsumed unscaled.
            VoltagePower = t.mPowerConsumed;
            CurTime = t.mCurTime;
            return true;
        }
    }

    /// <summary>
    /// 遥测数据3的显示值
    /// </summary>
    public class TelemetryData3
    {
        public float RollValue;
        public float PitchValue;
        public int ToHomeDistance;
        public int FlightTime;
        public int FlightDistance;

        /// <summary>
        /// There is no single-argument overload here. A null data still gives false, through the
        /// empty stream.
        /// </summary>
        public bool ParseData(byte[] data, int count)
        {
            IStream stream = new MyCacheStream(data, count);
            NewTelemetryData3 t = new NewTelemetryData3();
            if (!t.deserialization(ref stream)) return false;
            // Attitude angles are in tenths of a degree, so a raw -125 gives -12.5. The other
            // three values are copied unscaled.
            RollValue = t.mRoll / 10f;
            PitchValue = t.mPitch / 10f;
            ToHomeDistance = t.mToHomeDistance;
            FlightTime = t.mFlightTime;
            FlightDistance = t.mFlightDistance;
            return true;
        }
    }
}
