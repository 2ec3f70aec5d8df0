// Stands in for GMap.NET: a geographic point (latitude, longitude in degrees).
using System;
using System.Globalization;

namespace GMap.NET
{
    [Serializable]
    public struct PointLatLng
    {
        public static readonly PointLatLng Empty = new PointLatLng();

        private double lat;
        private double lng;
        private bool notEmpty;

        public PointLatLng(double lat, double lng)
        {
            this.lat = lat;
            this.lng = lng;
            notEmpty = true;
        }

        public bool IsEmpty { get { return !notEmpty; } }

        public double Lat
        {
            get { return lat; }
            set { lat = value; notEmpty = true; }
        }

        public double Lng
        {
            get { return lng; }
            set { lng = value; notEmpty = true; }
        }

        public static bool operator ==(PointLatLng left, PointLatLng right)
        {
            // Unlike GMap.NET, whose equality compares only Lat and Lng, this one also compares
            // emptiness, so new PointLatLng(0, 0) is not equal to Empty.
            return left.lat == right.lat && left.lng == right.lng && left.notEmpty == right.notEmpty;
        }

        public static bool operator !=(PointLatLng left, PointLatLng right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return obj is PointLatLng && this == (PointLatLng)obj;
        }

        public override int GetHashCode()
        {
            return lat.GetHashCode() ^ (lng.GetHashCode() * 31);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{{Lat={0}, Lng={1}}}", lat, lng);
        }
    }
}
