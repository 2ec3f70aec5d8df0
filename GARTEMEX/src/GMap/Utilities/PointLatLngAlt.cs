using System;
using System.Globalization;
using GMap.NET;

namespace GMap.Utilities
{
    /// <summary>
    /// A position with altitude, and the mission item it stands for when it is uploaded: Tag and
    /// Index name it, Command and Param1..Param4 carry the command (16 is a plain waypoint), IsATO says
    /// whether Alt is above the take-off point, ATO holds the height above the terrain.
    /// </summary>
    [Serializable]
    public class PointLatLngAlt
    {
        /// <summary>Mean earth radius in metres, for distances and offsets.</summary>
        private const double EarthRadius = 6371000.0;

        /// <summary>Command number of a plain navigation waypoint.</summary>
        public const ushort WaypointCommand = 16;

        public double Lat;
        public double Lng;
        public double Alt;
        public string Tag = "";
        public int Index;
        public ushort Command = WaypointCommand;
        public float Param1;
        public float Param2;
        public float Param3;
        public float Param4;
        public bool IsATO;
        public double ATO;
        public double PhotoIntervalDistance;

        public PointLatLngAlt()
        {
        }

        public PointLatLngAlt(double lat, double lng, double alt = 0, string tag = "")
        {
            Lat = lat;
            Lng = lng;
            Alt = alt;
            Tag = tag;
        }

        /// <param name="isATO">the altitude counts from the take-off point</param>
        /// <param name="ato">height above the terrain</param>
        public PointLatLngAlt(double lat, double lng, double alt, bool isATO, double ato)
            : this(lat, lng, alt)
        {
            IsATO = isATO;
            ATO = ato;
        }

        /// <summary>A mission item at a position.</summary>
        public PointLatLngAlt(double lat, double lng, double alt, string tag, int index, ushort command = WaypointCommand,
            float p1 = 0, float p2 = 0, float p3 = 0, float p4 = 0)
            : this(lat, lng, alt, tag)
        {
            Index = index;
            Command = command;
            Param1 = p1;
            Param2 = p2;
            Param3 = p3;
            Param4 = p4;
        }

        /// <summary>A mission item with no position (a camera or mode command).</summary>
        public PointLatLngAlt(string tag, int index, ushort command, float p1 = 0, float p2 = 0, float p3 = 0, float p4 = 0)
            : this(0, 0, 0, tag, index, command, p1, p2, p3, p4)
        {
        }

        public PointLatLngAlt(PointLatLng point)
            : this(point.Lat, point.Lng)
        {
        }

        public PointLatLngAlt(PointLatLngAlt other)
        {
            Lat = other.Lat;
            Lng = other.Lng;
            Alt = other.Alt;
            Tag = other.Tag;
            Index = other.Index;
            Command = other.Command;
            Param1 = other.Param1;
            Param2 = other.Param2;
            Param3 = other.Param3;
            Param4 = other.Param4;
            IsATO = other.IsATO;
            ATO = other.ATO;
            PhotoIntervalDistance = other.PhotoIntervalDistance;
        }

        public static implicit operator PointLatLng(PointLatLngAlt a)
        {
            return new PointLatLng(a.Lat, a.Lng);
        }

        public static implicit operator PointLatLngAlt(PointLatLng a)
        {
            return new PointLatLngAlt(a);
        }

        /// <summary>
        /// Great-circle distance in metres (haversine).
        /// </summary>
        public double GetDistance(PointLatLngAlt other)
        {
            return GARTEMEX.Controller.Model.FallPointModel.algorithm(this, other);
        }

        /// <summary>
        /// The point distance metres away on bearing degrees (clockwise from north), same altitude.
        /// </summary>
        public PointLatLngAlt newpos(double bearing, double distance)
        {
            double d = distance / EarthRadius;
            double brg = bearing * System.Math.PI / 180;
            double lat1 = Lat * System.Math.PI / 180, lng1 = Lng * System.Math.PI / 180;
            double lat2 = System.Math.Asin(System.Math.Sin(lat1) * System.Math.Cos(d) + System.Math.Cos(lat1) * System.Math.Sin(d) * System.Math.Cos(brg));
            double lng2 = lng1 + System.Math.Atan2(System.Math.Sin(brg) * System.Math.Sin(d) * System.Math.Cos(lat1),
                System.Math.Cos(d) - System.Math.Sin(lat1) * System.Math.Sin(lat2));
            PointLatLngAlt p = new PointLatLngAlt(this);
            p.Lat = lat2 * 180 / System.Math.PI;
            p.Lng = ((lng2 * 180 / System.Math.PI) + 540) % 360 - 180;
            return p;
        }

        /// <summary>
        /// The UTM zone of this point, negative south of the equator.
        /// </summary>
        public int GetUTMZone()
        {
            int zone = (int)System.Math.Floor((Lng + 180.0) / 6.0) + 1;
            if (zone > 60)
                zone = 60;
            if (zone < 1)
                zone = 1;
            return Lat < 0 ? -zone : zone;
        }

        /// <summary>
        /// Easting and northing in metres in this point's own zone.
        /// </summary>
        public double[] ToUTM()
        {
            return ToUTM(GetUTMZone());
        }

        /// <summary>
        /// Easting and northing in metres in the given zone (negative for the southern hemisphere).
        /// </summary>
        public double[] ToUTM(int utmzone)
        {
            return utmpos.Forward(Lat, Lng, utmzone);
        }

        public override string ToString()
        {
            return Lat.ToString(CultureInfo.InvariantCulture) + "," + Lng.ToString(CultureInfo.InvariantCulture) + "," + Alt.ToString(CultureInfo.InvariantCulture);
        }
    }
}
