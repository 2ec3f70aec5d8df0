/*
 * Bit-field and coordinate helpers for Panda2 payloads. The bit functions read or write a run of
 * bits in a byte or 32-bit word. Offsets count from the least significant bit, and the functions
 * throw when an offset is past the top bit. getLatLng and writePandaLatLng convert between
 * GMap.NET PointLatLng degrees and four UInt16 fields: latitude minutes, latitude fraction of a
 * minute times 10000, then the same two for longitude. Bit 15 of a minutes field marks a negative
 * value. convert2PandaLatLng does the encoding, and both directions use MySerializationReverse in
 * the same field order.
 */
using System;
using GMap.NET;
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Controller.Protocol.Panda2
{
    public static class PandaProtocolHelper
    {
        public static Int32 getOneBit(Byte value, Int32 offset)
        {
            if (offset > 7)
            {
                throw new Exception("偏移已经超过8位");
            }
            // Shift binds looser than subtraction, so this is value << (7 - offset); the Byte cast
            // drops the bits above the target and >> 7 isolates it. Example: value 0x04, offset 2:
            // 0x04 << 5 = 0x80, >> 7 = 1.
            Byte temp = (Byte)(value << 7 - offset);
            temp >>= 7;
            return temp; 
        }
        public static Int32 getTwoBit(Byte value, Int32 offset)
        {
            // Reads bits offset and offset+1, so offset may be at most 6.
            if (offset + 1 > 7)
            {
                throw new Exception("偏移已经超过8位");
            }
            // Example: value 0x30, offset 4: << 2 gives 0xC0 as a byte, >> 6 gives 3.
            Byte temp = (Byte)(value << 6 - offset);
            temp >>= 6;
            return temp;
        }
        public static Int32 getHigh(Byte value)
        {
            // The high nibble stays in place, not shifted down: 0xAB gives 0xA0, while getLow
            // gives 0x0B.
            Int32 temp = value & 0xf0;
            return temp;
        }
        public static Int32 getLow(Byte value)
        {
            Int32 temp = value & 0x0f;
            return temp;
        }
        public static PointLatLng getLatLng(ref IStream stream)
        {
            PointLatLng returnValue = new PointLatLng();
            Double temp = 0.0f;
            UInt16 temp2 = 0;
            MySerializationReverse.read(ref stream, ref temp2);// 纬度int
            // Example: minutes field 0x8708 (0x8000 | 1800) with fraction 5000 gives 1800 / 60 +
            // 5000 / 60 / 10000 = 30.00833 degrees, negated to -30.00833.
            int lat = (temp2 & 0x8000) != 0 ? -1 : 1; // 最高位表示正负,0正 1负
            temp = (temp2 & 0x8000) != 0 ? temp2 - 0x8000 : temp2;
            temp /= 60;
            MySerializationReverse.read(ref stream, ref temp2); // 纬度小数
            // The fraction is in ten-thousandths of a minute, so dividing by 60 and 10000 turns it
            // into degrees.
            temp += (temp2 / 60.0 / 10000.0);
            returnValue.Lat = temp * lat;

            MySerializationReverse.read(ref stream, ref temp2);// 经度int
            int lng = (temp2 & 0x8000) != 0 ? -1 : 1; // 最高位表示正负,0正 1负
            temp = (temp2 & 0x8000) != 0 ? temp2 - 0x8000 : temp2;
            temp /= 60;
            MySerializationReverse.read(ref stream, ref temp2); // 经度小数
            temp += (temp2 / 60.0 / 10000.0);
            returnValue.Lng = temp * lng;
            return returnValue;
        }

        public static Boolean setOneBit(ref Byte result, Byte value, Int32 offset)
        {
            if (offset > 7)
            {
                throw new Exception("偏移已经超过8位");
            }
            if (value != 0 && value != 1)
            {
                throw new Exception("设置的值不对");
            }
            Byte temp = (Byte)(value << offset);
            // Clears the target bit before ORing so a 0 can overwrite a 1. Example: result 0xFF,
            // value 0, offset 3 gives 0xF7.
            result = (Byte)(result & ~(1 << offset));
            result = (byte)(result | temp);

            return true;
        }

        /// <summary>
        /// PointLatLng类型转换为PandaPointLatLng
        /// </summary>
        public static PandaPointLatLng convert2PandaLatLng(PointLatLng latLng)
        {
            PandaPointLatLng returnValue = new PandaPointLatLng();
            Double latLngValueTemp = 0;
            UInt16 latInt = 0;
            UInt16 latDec = 0;
            // Works on the magnitude in minutes; the sign is added afterwards as bit 15 of the
            // minutes field.
            latLngValueTemp = Math.Abs(latLng.Lat * 60);
            latInt = (UInt16)Math.Floor(latLngValueTemp);
            // Floor truncates, so decoding with getLatLng can return up to one ten-thousandth of a
            // minute less in magnitude.
            latDec = (UInt16)Math.Floor((latLngValueTemp - latInt) * 10000); // 分的小数部分取4位
            if (latLng.Lat < 0)
            {
                Int32 temp2 = latInt + 0x8000;
                latInt = (UInt16)temp2;
            }
            returnValue.mLatInt = latInt;
            returnValue.mLatDec = latDec;

            latLngValueTemp = Math.Abs(latLng.Lng * 60);
            latInt = (UInt16)Math.Floor(latLngValueTemp);
            latDec = (UInt16)Math.Floor((latLngValueTemp - latInt) * 10000); // 分的小数部分取4位

            if (latLng.Lng < 0)
            {
                // Example: longitude -113.25 gives 6795 minutes, fraction 0, and a minutes field
                // of 6795 + 0x8000 = 0x9A8B.
                Int32 temp2 = latInt + 0x8000;
                latInt = (UInt16)temp2;
            }
            returnValue.mLngInt = latInt;
            returnValue.mLngDec = latDec;
            return returnValue;
        }

        /// <summary>
        /// 将经纬度数据写入流
        /// </summary>
        public static Boolean writePandaLatLng(ref IStream stream, PointLatLng latLng)
        {
            PandaPointLatLng pandalatLng = convert2PandaLatLng(latLng);
            // Field order matches what getLatLng reads back.
            MySerializationReverse.write(ref stream, pandalatLng.mLatInt);
            MySerializationReverse.write(ref stream, pandalatLng.mLatDec);
            MySerializationReverse.write(ref stream, pandalatLng.mLngInt);
            MySerializationReverse.write(ref stream, pandalatLng.mLngDec);
            return true;
        }

        /// <summary>
        /// 将经纬度数据写入流
        /// </summary>
        public static Boolean writePandaLatLng(ref IStream stream, PandaPointLatLng pandaLatLng)
        {
            MySerializationReverse.write(ref stream, pandaLatLng.mLatInt);
            MySerializationReverse.write(ref stream, pandaLatLng.mLatDec);
            MySerializationReverse.write(ref stream, pandaLatLng.mLngInt);
            MySerializationReverse.write(ref stream, pandaLatLng.mLngDec);
            return true;
        }

        /// <summary>
        /// 获取某8位域下的某几位数据,例如 byte 3为mode,提取前2位   offset1表示域的开始为,offset2表示介绍位,也就是起始>=offset1
        /// </summary>
        public static Int32 getSomeBits(Byte value, Int32 offset1, Int32 offset2)
        {
            if (offset1 > 7 || offset2 > 7 || offset1 > offset2)
            {
                throw new Exception("偏移已经超过8位");
            }
            // Works in Int32 first; the Byte cast below drops bits above offset2, then the shifts
            // right-align the field. Example: value 0xB6, offsets 2 to 4: << 3 then cast gives
            // 0xB0, >> 3 gives 0x16, >> 2 gives 5 (bits 101).
            Int32 temp = value << 7 - offset2;
            temp = (Byte)temp >> 7 - offset2; // 前面补0
            temp = (Byte)temp >> offset1; // 后面补0
            return temp;
        }

        /// <summary>
        /// 设置某8位域下的某几位数据,例如 byte 3为mode,提取前2位   offset1表示域的开始,offset2表示结束位,也就是起始位>=offset1
        /// </summary>
        public static Boolean setSomeBits(ref Byte result, Byte value, Int32 offset1, Int32 offset2)
        { 
            if (offset1 > 7 || offset2 > 7 || offset1 > offset2)
            {
                throw new Exception("偏移已经超过8位");
            }
            // value is shifted so its lowest bit sits at offset1, and it is masked to the field
            // below, so bits in value at or beyond the field width are dropped.
            Byte plusdata = (Byte)(value << offset1);
            // These four shifts build a mask of ones from offset1 through offset2. Example:
            // offsets 2 to 4 give 0xF8, 0x1F, 0x07 and finally 0x1C.
            Byte cleardata = (Byte)(255 << 7 - offset2);
            cleardata = (Byte)(cleardata >> 7 - offset2); // >>计算前补0
            cleardata = (Byte)(cleardata >> offset1); // >>计算后补0
            cleardata = (Byte)(cleardata << offset1); // <<计算后补0
            // Clears the field, then ORs in the shifted value. Example: result 0xFF, value 2,
            // offsets 2 to 4: plusdata 0x08, 0xFF & 0xE3 = 0xE3, then 0xE3 | 0x08 = 0xEB.
            result = (Byte)(~cleardata & result);
            result = (Byte)(result | (plusdata & cleardata));
            return true;
            
        }

        /// <summary>
        /// 获取某32位域下的某几位数据,offset1表示域的开始为,offset2表示介绍位,也就是起始>=offset1
        /// </summary>
        public static UInt32 getSomeBits(UInt32 value, Int32 offset1, Int32 offset2)
        {
            if (offset1 > 31 || offset2 > 31 || offset1 > offset2)
            {
                throw new Exception("偏移已经超过8位");
            }
            // UInt32 shifts discard overflow, so no cast is needed. Example: 0xABCD1234, offsets 8
            // to 15: << 16 gives 0x12340000, >> 16 gives 0x1234, >> 8 gives 0x12.
            UInt32 temp = (value << 31 - offset2);

            temp = (temp) >> 31 - offset2;
            temp = (temp) >> offset1; // >>计算后补0
            return temp;
        }
    }
}
