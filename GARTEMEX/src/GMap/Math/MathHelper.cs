using System;

namespace GMap.Math
{
    /// <summary>
    /// Angle conversions used by the rectangle and vector helpers.
    /// </summary>
    public static class MathHelper
    {
        public static double RadiansToDegrees(double radians)
        {
            return radians * 180.0 / System.Math.PI;
        }

        public static double DegreesToRadians(double degrees)
        {
            return degrees * System.Math.PI / 180.0;
        }
    }
}
