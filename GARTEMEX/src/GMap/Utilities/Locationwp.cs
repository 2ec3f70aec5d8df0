using System;

namespace GMap.Utilities
{
    /// <summary>
    /// A bare waypoint position in degrees.
    /// </summary>
    public struct Locationwp
    {
        public double lat;
        public double lng;
    }
}
