// Stands in for GMap.NET: integer points and sizes in pixels or tile numbers.
using System;

namespace GMap.NET
{
    [Serializable]
    public struct GPoint
    {
        public static readonly GPoint Empty = new GPoint();

        public long X;
        public long Y;

        public GPoint(long x, long y)
        {
            X = x;
            Y = y;
        }

        public bool IsEmpty { get { return X == 0 && Y == 0; } }

        public void Offset(long dx, long dy)
        {
            X += dx;
            Y += dy;
        }

        public static bool operator ==(GPoint a, GPoint b) { return a.X == b.X && a.Y == b.Y; }
        public static bool operator !=(GPoint a, GPoint b) { return !(a == b); }
        public override bool Equals(object obj) { return obj is GPoint && this == (GPoint)obj; }
        public override int GetHashCode() { return (X * 397 ^ Y).GetHashCode(); }
        public override string ToString() { return "{X=" + X + ",Y=" + Y + "}"; }
    }

    [Serializable]
    public struct GSize
    {
        public static readonly GSize Empty = new GSize();

        public long Width;
        public long Height;

        public GSize(long width, long height)
        {
            Width = width;
            Height = height;
        }

        public override string ToString() { return "{Width=" + Width + ",Height=" + Height + "}"; }
    }
}
