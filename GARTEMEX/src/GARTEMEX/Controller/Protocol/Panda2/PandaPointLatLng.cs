/*
 * Holds a latitude and longitude, each split into two unsigned 16-bit fields.
 */
using System;

namespace GARTEMEX.Common.Protocol
{
    // 经纬度格式
    public class PandaPointLatLng
    {
        public UInt16 mLatInt;
        public UInt16 mLatDec;
        public UInt16 mLngInt;
        public UInt16 mLngDec;
    }
}
