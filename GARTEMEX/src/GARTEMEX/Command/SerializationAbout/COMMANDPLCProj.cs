/*
 * Handles two payloads. ChangeCurWaypoint encodes one position through PandaProtocolHelper for
 * sending. POSFileContent decodes one POS record from a stream, with every field read in a fixed
 * wire order: latitude, longitude, pressure height, speed, pitch, roll, GPS heading, GPS height,
 * record ID, hour, minute, second and heading. Each get helper consumes exactly one field from the
 * shared stream, so reordering or removing a call shifts every later field.
 */
using System;
using System.Text;
using GARTEMEX.Common.Protocol;
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command.SerializationAbout
{
    public class ChangeCurWaypoint : CommandSerializationBase
    {
        public GMap.NET.PointLatLng mLatLng;

        public ChangeCurWaypoint()
            : base()
        {
        }

        public override bool serialization(ref IStream stream)
        {
            PandaProtocolHelper.writePandaLatLng(ref stream, mLatLng);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            // Reads nothing from the stream and returns true.
            return true;
        }
    }

    public class POSFileContent : CommandSerializationBase
    {

        public int mID;  //自增长尾号

        public int mHour; // 时
        public int mMinute; // 分
        public int mSecond; // 秒

        public GMap.NET.PointLatLng mPointLatLng; // 经度 纬度

        public double mGPSHeight;

        public double mPressureHeight;

        public double mFlightSpeed;

        public double mPitch;
        public double mRoll;
        public double mYaw; // 飞偏航

        public double mHeading;

        public override bool serialization(ref IStream stream)
        {
            // Writes nothing and returns true.
            return true;
        }
        public override bool deserialization(ref IStream stream)
        {
            byte byRead = 0;
            short sRead = 0;
            ushort usRead = 0;
            int iRead = 0;

            MySerialization.read(ref stream, ref iRead);
            // The raw value counts ten-thousandths of a minute. For example, a raw value of
            // 1800000 gives 1800000 / 60 / 10000 = 3.0 degrees.
            mPointLatLng.Lat = (double)iRead / 60.0 / 10000.0;
            byte[] byLat = BitConverter.GetBytes(iRead);

            MySerialization.read(ref stream, ref iRead);
            mPointLatLng.Lng = (double)iRead / 60.0 / 10000.0;
            byte[] byLng = BitConverter.GetBytes(iRead);

            mPressureHeight = getPressureHeight(ref stream);

            mFlightSpeed = getGPSSpeed(ref stream);

            mPitch = getPitchAttitude(ref stream);

            mRoll = getRollAttitude(ref stream);

            // mYaw takes the unsigned tenths value from getGPSHeading.
            mYaw = getGPSHeading(ref stream);

            mGPSHeight = getCurGPSHeight(ref stream);

            // The ID is read as a signed short before widening to int, so wire values above 32767
            // come out negative.
            MySerialization.read(ref stream, ref sRead);
            mID = sRead;

            MySerializationReverse.read(ref stream, ref byRead); // 时
            mHour = byRead;

            MySerializationReverse.read(ref stream, ref byRead); // 分
            mMinute = byRead;

            MySerializationReverse.read(ref stream, ref byRead); // 秒
            mSecond = byRead;

            MySerialization.read(ref stream, ref usRead);
            // A raw value of 61936 or more has 61936 subtracted and is not negated, then the
            // result is scaled to tenths. For example, raw 62036 gives 100, then 10.0. Raw 3600
            // gives 360.0.
            mHeading = ((int)usRead >= 61936) ? ((int)usRead - 61936) : usRead;
            mHeading /= 10.0;
            return true;
        }

        protected double getPressureHeight(ref IStream stream)
        {
            ushort usRead = 0;
            MySerialization.read(ref stream, ref usRead);

            // A raw value of 60000 or more encodes a negative height in tenths. For example, 60125
            // gives -125, then -12.5, while 1234 gives 123.4.
            double pressureHeight = (usRead >= 60000) ? (-(usRead - 60000)) : usRead;
            pressureHeight /= 10;
            return pressureHeight;
        }

        protected double getGPSSpeed(ref IStream stream)
        {
            short sRead = 0;
            MySerialization.read(ref stream, ref sRead);

            // The value is signed tenths, so raw -25 gives -2.5.
            double gpsSpeed = sRead / 10.0;
            return gpsSpeed;
        }

        protected static double getPitchAttitude(ref IStream stream)
        {
            double pitch;
            short sRead = 0;
            MySerialization.read(ref stream, ref sRead);
            // Pitch is signed tenths of the raw short, the same scaling used for roll.
            pitch = sRead / 10.0;
            return pitch;
        }

        protected static double getRollAttitude(ref IStream stream)
        {
            double roll;
            short sRead = 0;
            MySerialization.read(ref stream, ref sRead);
            roll = sRead / 10.0;
            return roll;
        }

        protected double getGPSHeading(ref IStream stream)
        {
            ushort usRead = 0;
            MySerialization.read(ref stream, ref usRead);

            // The value is unsigned tenths, so the result ranges from 0.0 to 6553.5.
            double gpsHeading = usRead / 10.0;
            return gpsHeading;
        }

        protected double getCurGPSHeight(ref IStream stream)
        {
            ushort usRead = 0;
            MySerialization.read(ref stream, ref usRead);

            // This uses the same 60000 offset as pressure height but is not divided by ten. For
            // example, 60050 gives -50 and 1200 gives 1200.
            double curGPSHeight = (usRead >= 60000) ? (-(usRead - 60000)) : usRead; // 区分是正负海拔高度
            return curGPSHeight;
        }

    }
}
