/*
 * Provides static bit-field helpers that read and write packed flags in bytes and 32-bit words,
 * plus a coordinate codec for a protocol format. Each coordinate travels as four 16-bit fields,
 * latitude first and then longitude. Each part is split into whole minutes, with bit 15 as the
 * sign, and a fraction in ten-thousandths of a minute. getLatLng decodes that layout from a stream
 * and convert2PandaLatLng encodes it. The writePandaLatLng overloads write the four fields in the
 * same order that getLatLng reads them.
 */
using System;
using GMap.NET;

using GARTEMEX.Common.Stream;

using GARTEMEX.Common.Protocol;


namespace GARTEMEX.Common.Protocol
{
    /// <summary>
    /// 协议处理帮助类
    /// </summary>
    public static class PandaProtocolHelper
    {
        /// <summary>
        /// 获取某个bit的值
        /// </summary>
        /// <param name="value">字节值</param>
        /// <param name="offset">索引值，0开头</param>
        /// <returns></returns>
        public static int getOneBit(byte value, int offset)
        {
            // Offsets run from 0 (least significant) to 7; a larger offset would shift every bit
            // out.
            if (offset > 7)
            {
                throw new Exception("偏移已经超过8位");
            }

            // The left shift by 7 - offset, truncated to a byte, drops every bit above the target
            // and moves the target to bit 7; the right shift by 7 then leaves only that bit. For
            // example, value 0x04 with offset 2 becomes 0x80, then 1.
            byte temp = (byte)(value << (7 - offset));
            temp = (byte)(temp >> 7);

            return temp;
        }

        /// <summary>
        /// 获取某两个bit的值
        /// </summary>
        /// <param name="value">字节值</param>
        /// <param name="offset">索引值，0开头</param>
        /// <returns></returns>
        public static int getTwoBit(byte value, int offset)
        {
            // The pair occupies offset and offset + 1, so offset may be at most 6.
            if ((offset + 1) > 7)
            {
                throw new Exception("偏移已经超过8位");
            }

            // This uses the same trick as getOneBit with a two-bit window. For example, value 0x0C
            // with offset 2 shifts left 4 to 0xC0, then right 6 to 3.
            byte temp = (byte)(value << (6 - offset));
            temp = (byte)(temp >> 6);

            return temp;
        }

        /// <summary>
        /// 获取高4位
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int getHigh(byte value)
        {
            // The high nibble stays in place rather than being shifted down, so 0xA5 gives 0xA0
            // (160), not 0x0A.
            int result = value & 0xf0;

            return result;
        }

        /// <summary>
        /// 获取低4位
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int getLow(byte value)
        {
            // For example, 0xA5 gives 5.
            int result = value & 0x0f;

            return result;
        }

        /// <summary>
        /// 获取经纬度信息
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static PointLatLng getLatLng(ref IStream stream)
        {
            PointLatLng latlng = new PointLatLng();

            double value = 0;
            // These are the raw 16-bit fields read from the stream: integerValue is whole minutes
            // with bit 15 as the sign, and decimalDig is ten-thousandths of a minute.
            ushort integerValue = 0;
            ushort decimalDig = 0;
            int flag = 1;

            //纬度整数
            MySerializationReverse.read(ref stream, ref integerValue);
            // A set bit 15 means negative, and it is removed before the magnitude is used. For
            // example, 0x8708 gives sign -1 and 1800 minutes, which the division by 60 turns into
            // 30 degrees.
            flag = integerValue >= 0x8000 ? -1 : 1;
            value = (int)(integerValue >= 0x8000 ? integerValue - 0x8000 : integerValue);
            value /= 60;

            //纬度小数
            MySerializationReverse.read(ref stream, ref decimalDig);
            // The fraction is converted to degrees and added before the sign is applied, so the
            // sign covers both parts. For example, 1800 and 5000 with bit 15 set give -(30 +
            // 5000/60/10000), about -30.008333.
            value += (decimalDig / 60.0) / 10000;
            latlng.Lat = value * flag;

            //经度整数
            MySerializationReverse.read(ref stream, ref integerValue);
            // Longitude uses the same encoding and follows the two latitude fields in the stream.
            flag = integerValue >= 0x8000 ? -1 : 1;
            value = (int)(integerValue >= 0x8000 ? integerValue - 0x8000 : integerValue);
            value /= 60;

            //经度小数
            MySerializationReverse.read(ref stream, ref decimalDig);
            value += (decimalDig / 60.0) / 10000;
            latlng.Lng = value * flag;

            return latlng;
        }


        /// <summary>
        /// 设置某个bit的值 0 或 1
        /// </summary>
        /// <param name="result"></param>
        /// <param name="value"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public static bool setOneBit(ref byte result, byte value, int offset)
        {
            if (offset > 7)
            {
                throw new Exception("偏移已经超过8位");
            }

            // Only 0 or 1 is accepted, so a wider value cannot spill into neighbouring bits.
            if (value != 0 && value != 1)
            {
                throw new Exception("设置的值不对");
            }

            // The value is moved to the target position and ORed into result. For example, result
            // 0x00 with value 1 and offset 3 gives 0x08.
            byte temp = (byte)(value << offset);
            result = (byte)(result & (~temp));
            result = (byte)(result | temp);

            return true;
        }

        /// <summary>
        /// 将一个标准值转换为放在协议中某位值
        /// </summary>
        /// <param name="latLng">经纬度转换前的值</param>
        /// <returns></returns>
        public static PandaPointLatLng convert2PandaLatLng(PointLatLng latLng)
        {
            PandaPointLatLng pandaLatLng = new PandaPointLatLng();

           
            double value = 0;
            ushort integerValue = 0;
            ushort decimalDig = 0;

            //纬度整数
            value = Math.Abs(latLng.Lat * 60);
            integerValue = (ushort)Math.Floor(value);

            //纬度小数
            decimalDig = (ushort)Math.Floor((value - integerValue) *10000);

            // Negative values set bit 15. Magnitudes up to 180 degrees are at most 10800 minutes,
            // which stays below 0x8000, so the sign bit does not collide with the magnitude.
            if (latLng.Lat < 0)
            {
                integerValue = (ushort)(integerValue + 0x8000);
            }

            pandaLatLng.mLatInt = integerValue;
            pandaLatLng.mLatDec = decimalDig;            

            //经度整数
            value = Math.Abs(latLng.Lng * 60);
            integerValue = (ushort)Math.Floor(value);
            
            //经度小数
            decimalDig = (ushort)Math.Floor((value - integerValue) * 10000);

            if (latLng.Lng < 0)
            {
                integerValue = (ushort)(integerValue + 0x8000);
            }

            pandaLatLng.mLngInt = integerValue;
            pandaLatLng.mLngDec = decimalDig;
            
            return pandaLatLng;
        }

        /// <summary>
        /// 将一个标准值转换为放在协议中某位值并写入
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="latLng">经纬度转换前的值</param>
        /// <returns></returns>
        public static bool writePandaLatLng(ref IStream stream, PointLatLng latLng)
        {
            // Writes the fields in the order getLatLng reads them: latitude minutes, latitude
            // fraction, longitude minutes, longitude fraction.
            PandaPointLatLng pandaLatLng = convert2PandaLatLng(latLng);
           
            MySerializationReverse.write(ref stream, pandaLatLng.mLatInt);
            MySerializationReverse.write(ref stream, pandaLatLng.mLatDec);
            MySerializationReverse.write(ref stream, pandaLatLng.mLngInt);
            MySerializationReverse.write(ref stream, pandaLatLng.mLngDec);
            
            return true;
        }

        /// <summary>
        /// 写入协议格式的经纬度
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="pandaLatLng"></param>
        /// <returns></returns>
        public static bool writePandaLatLng(ref IStream stream, PandaPointLatLng pandaLatLng)
        {
            // Uses the same field order as the other overload, for a value that is already in
            // protocol form.
            MySerializationReverse.write(ref stream, pandaLatLng.mLatInt);
            MySerializationReverse.write(ref stream, pandaLatLng.mLatDec);
            MySerializationReverse.write(ref stream, pandaLatLng.mLngInt);
            MySerializationReverse.write(ref stream, pandaLatLng.mLngDec);

            return true;
        }

        /// <summary>
        /// 获取某几个bit的值
        /// </summary>
        /// <param name="value">字节值</param>
        /// <param name="offset1">起始索引值，0开头</param>
        /// <param name="offset2">结束索引值，0开头</param>
        /// <returns></returns>
        public static int getSomeBits(byte value, int offset1, int offset2)
        {
            // Offsets are inclusive bit positions from 0 to 7, with offset1 no greater than
            // offset2.
            if ((offset1 > 7 || offset2 > 7) || (offset1 > offset2))
            {
                throw new Exception("偏移已经超过8位");
            }

            // temp is an int here, so the left shift keeps the high bits. The (byte) cast on the
            // next line applies to temp before the shift, and that cast is what drops everything
            // above offset2.
            int temp = value << (7 - offset2);
            // For example, value 0xB6 with offsets 2..4: shifting left 3 gives 0x5B0, the byte
            // cast gives 0xB0, and shifting right 3 gives 0x16. The next step then gives 0x05, the
            // bits 101 from positions 4 down to 2.
            temp = (byte)temp >> (7 - offset2);
            temp = (byte)temp >> offset1;

            return temp;
        }

        /// <summary>
        /// Writes value into bits offset1..offset2 of result and leaves the other bits unchanged;
        /// any bits of value beyond the field width are masked off.
        /// </summary>
        public static bool setSomeBits(ref byte result, byte value, int offset1, int offset2)
        {
            if ((offset1 > 7 || offset2 > 7) || (offset1 > offset2))
            {
                throw new Exception("偏移已经超过8位");
            }

            byte val = (byte)(value << offset1);
            // Builds a mask with ones only in offset1..offset2. Shifting, truncating and shifting
            // back clears the bits above offset2, and the right and left shifts by offset1 clear
            // those below. For example, offsets 2..4 give 0xF8, 0x1F, 0x07, then 0x1C.
            byte temp1 = (byte)(0xff << (7 - offset2));
            temp1 >>= (7 - offset2);
            temp1 >>= offset1;
            temp1 <<= offset1;

            // Clears the field, then ORs in the shifted value limited to the mask. For example,
            // result 0xFF with value 2 and offsets 2..4 gives 0xE3 | 0x08 = 0xEB.
            result = (byte)(~temp1 & result);
            result = (byte)(result | (val & temp1));

            return true;
        }

        /// <summary>
        /// 获取某几个bit的值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="offset1">起始索引值，0开头</param>
        /// <param name="offset2">结束索引值，0开头</param>
        /// <returns></returns>
        public static uint getSomeBits(uint value, int offset1, int offset2)
        {
            if ((offset1 > 31 || offset2 > 31) || (offset1 > offset2))
            {
                throw new Exception("偏移已经超过8位");
            }

            // uint shifts stay 32 bits wide, so no casts are needed. For example, 0x12345678 with
            // offsets 8..15 gives 0x56780000, then 0x5678, then 0x56.
            uint temp = value << (31 - offset2);
            temp = temp >> (31 - offset2);
            temp = temp >> offset1;

            return temp;
        }
    }
}
