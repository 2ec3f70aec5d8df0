// Stands in for GMap.NET: a geographic rectangle given by its top-left corner (largest latitude,
// smallest longitude), its width in degrees of longitude and its height in degrees of latitude.
using System;
using System.Globalization;

namespace GMap.NET
{
    [Serializable]
    public struct RectLatLng
    {
        public static readonly RectLatLng Empty = new RectLatLng();

        private double lat;
        private double lng;
        private double widthLng;
        private double heightLat;
        private bool notEmpty;

        public RectLatLng(double lat, double lng, double widthLng, double heightLat)
        {
            this.lat = lat;
            this.lng = lng;
            this.widthLng = widthLng;
            this.heightLat = heightLat;
            notEmpty = true;
        }

        public static RectLatLng FromLTRB(double leftLng, double topLat, double rightLng, double bottomLat)
        {
            return new RectLatLng(topLat, leftLng, rightLng - leftLng, topLat - bottomLat);
        }

        public bool IsEmpty { get { return !notEmpty; } }

        /// <summary>
        /// These properties are read-only in this stub, whereas the GMap.NET ones can also be set.
        /// </summary>
        public double Lat { get { return lat; } }
        public double Lng { get { return lng; } }
        public double WidthLng { get { return widthLng; } }
        public double HeightLat { get { return heightLat; } }

        public double Top { get { return lat; } }
        public double Left { get { return lng; } }
        public double Bottom { get { return lat - heightLat; } }
        public double Right { get { return lng + widthLng; } }

        public PointLatLng LocationTopLeft { get { return new PointLatLng(lat, lng); } }
        public PointLatLng LocationRightBottom { get { return new PointLatLng(Bottom, Right); } }
        public PointLatLng LocationMiddle { get { return new PointLatLng(lat - heightLat / 2, lng + widthLng / 2); } }

        public static bool operator ==(RectLatLng left, RectLatLng right)
        {
            // Unlike GMap.NET, which compares only the four numbers, this also compares emptiness,
            // so new RectLatLng(0, 0, 0, 0) is not equal to Empty.
            return left.lat == right.lat && left.lng == right.lng && left.widthLng == right.widthLng
                && left.heightLat == right.heightLat && left.notEmpty == right.notEmpty;
        }

        public static bool operator !=(RectLatLng left, RectLatLng right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return obj is RectLatLng && this == (RectLatLng)obj;
        }

        public override int GetHashCode()
        {
            return lat.GetHashCode() ^ lng.GetHashCode() ^ widthLng.GetHashCode() ^ heightLat.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{{Lat={0},Lng={1},WidthLng={2},HeightLat={3}}}", lat, lng, widthLng, heightLat);
        }
    }
}
