// Stands in for GMap.NET: an integer point in pixels or tile numbers.
using System;

namespace GMap.NET
{
    [Serializable]
    public struct GPoint
    {
        public long X;
        public long Y;

        public GPoint(long x, long y)
        {
            X = x;
            Y = y;
        }

        public static bool operator ==(GPoint a, GPoint b) { return a.X == b.X && a.Y == b.Y; }
        public static bool operator !=(GPoint a, GPoint b) { return !(a == b); }
        public override bool Equals(object obj) { return obj is GPoint && this == (GPoint)obj; }
        public override int GetHashCode() { return (X * 397 ^ Y).GetHashCode(); }
        public override string ToString() { return "{X=" + X + ",Y=" + Y + "}"; }
    }
}
