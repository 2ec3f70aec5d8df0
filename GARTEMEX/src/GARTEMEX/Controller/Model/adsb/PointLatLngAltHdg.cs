using System;
using GMap.NET;
using GMap.Utilities;

namespace GARTEMEX.Controller.Model.adsb
{
    /// <summary>
    /// A position with altitude, as the polygon and KML line models keep their points.
    /// </summary>
    [Serializable]
    public class PointLatLngAltHdg : PointLatLngAlt
    {
        public PointLatLngAltHdg(PointLatLngAlt point)
            : base(point)
        {
        }

        public PointLatLngAltHdg(PointLatLng point)
            : base(point)
        {
        }
    }
}
