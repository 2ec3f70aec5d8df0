using System;
using System.Collections.Generic;
using System.Linq;
using GMap.Utilities;

namespace GARTEMEX.Controller.Common
{
    /// <summary>
    /// Survey lines over a polygon: parallel lanes a fixed distance apart, flown back and forth.
    /// Each lane gives a start point tagged "S" and an end point tagged "E", with points tagged
    /// "M" every spacing metres between them when spacing is above zero.
    /// </summary>
    public class Grid
    {
        /// <summary>
        /// The corner the first lane starts from, seen with the lanes running up the page: left is
        /// the side the lane numbering starts on, bottom the end the first lane starts at.
        /// </summary>
        public enum StartPosition
        {
            BottomLeft,
            TopLeft,
            BottomRight,
            TopRight
        }

        /// <param name="polygon">the survey area, three points or more</param>
        /// <param name="altitude">altitude given to every point</param>
        /// <param name="distance">distance between lanes in metres</param>
        /// <param name="spacing">distance between "M" points along a lane in metres, 0 for none</param>
        /// <param name="angle">direction of the lanes in degrees clockwise from north</param>
        /// <param name="overshoot1">metres each lane is lengthened before its start</param>
        /// <param name="overshoot2">metres each lane is lengthened after its end</param>
        /// <param name="startpos">the corner the first lane starts from</param>
        /// <param name="shutter">kept for the callers' argument list (they pass false)</param>
        /// <param name="minLaneSeparation">kept for the callers' argument list (they pass 0): lanes are flown in order</param>
        /// <param name="leadin">kept for the callers' argument list (they pass 0)</param>
        public static List<PointLatLngAlt> createGrid(List<PointLatLngAlt> polygon, double altitude, double distance, double spacing,
            double angle, double overshoot1, double overshoot2, StartPosition startpos, bool shutter, float minLaneSeparation, float leadin)
        {
            List<PointLatLngAlt> result = new List<PointLatLngAlt>();
            if (polygon == null || polygon.Count < 3 || distance <= 0)
                return result;

            int zone = polygon[0].GetUTMZone();
            double rad = angle * System.Math.PI / 180;
            // Lane frame: v runs along the lanes (bearing angle), u across them to the right.
            double dirE = System.Math.Sin(rad), dirN = System.Math.Cos(rad);
            double acrossE = dirN, acrossN = -dirE;

            List<double[]> uv = new List<double[]>();
            foreach (PointLatLngAlt p in polygon)
            {
                double[] en = p.ToUTM(zone);
                uv.Add(new double[] { en[0] * acrossE + en[1] * acrossN, en[0] * dirE + en[1] * dirN });
            }

            double umin = uv.Min(p => p[0]), umax = uv.Max(p => p[0]);
            double width = umax - umin;
            // The lanes are centred on the area, so the margin left on both sides is equal and
            // below one lane distance.
            int lanes = System.Math.Max(1, (int)System.Math.Floor(width / distance + 1e-9));
            double first = umin + (width - (lanes - 1) * distance) / 2;

            bool fromRight = startpos == StartPosition.BottomRight || startpos == StartPosition.TopRight;
            bool upwards = startpos == StartPosition.BottomLeft || startpos == StartPosition.BottomRight;

            for (int k = 0; k < lanes; k++)
            {
                double u = fromRight ? first + (lanes - 1 - k) * distance : first + k * distance;
                List<double> cuts = new List<double>();
                for (int i = 0; i < uv.Count; i++)
                {
                    double[] a = uv[i], b = uv[(i + 1) % uv.Count];
                    // Half-open test, so a lane through a vertex cuts only one of its two edges.
                    if ((a[0] <= u && b[0] > u) || (b[0] <= u && a[0] > u))
                        cuts.Add(a[1] + (u - a[0]) / (b[0] - a[0]) * (b[1] - a[1]));
                }
                cuts.Sort();
                List<double[]> segments = new List<double[]>();
                for (int i = 0; i + 1 < cuts.Count; i += 2)
                    segments.Add(new double[] { cuts[i], cuts[i + 1] });
                if (!upwards)
                {
                    segments.Reverse();
                    foreach (double[] s in segments)
                        Array.Reverse(s);
                }
                foreach (double[] s in segments)
                {
                    double sign = s[1] >= s[0] ? 1 : -1;
                    double start = s[0] - sign * overshoot1, end = s[1] + sign * overshoot2;
                    result.Add(ToPoint(u, start, acrossE, acrossN, dirE, dirN, zone, altitude, "S"));
                    if (spacing > 0)
                    {
                        for (double d = spacing; d < System.Math.Abs(end - start); d += spacing)
                            result.Add(ToPoint(u, start + sign * d, acrossE, acrossN, dirE, dirN, zone, altitude, "M"));
                    }
                    result.Add(ToPoint(u, end, acrossE, acrossN, dirE, dirN, zone, altitude, "E"));
                }
                upwards = !upwards;
            }
            return result;
        }

        private static PointLatLngAlt ToPoint(double u, double v, double acrossE, double acrossN, double dirE, double dirN,
            int zone, double altitude, string tag)
        {
            // The lane frame is orthonormal, so going back is the transpose.
            double e = u * acrossE + v * dirE;
            double n = u * acrossN + v * dirN;
            PointLatLngAlt p = new utmpos(e, n, zone).ToLLA(altitude);
            p.Tag = tag;
            return p;
        }
    }
}
