using System;

namespace GMap.Math
{
    /// <summary>
    /// A 2D vector of doubles, used for UTM metres (X east, Y north) in the rectangle helpers.
    /// </summary>
    public struct Vector2d
    {
        public double X;
        public double Y;

        public Vector2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double Length
        {
            get { return System.Math.Sqrt(X * X + Y * Y); }
        }

        /// <summary>
        /// Scales the vector to length 1; a zero vector stays zero.
        /// </summary>
        public void Normalize()
        {
            double len = Length;
            if (len == 0)
                return;
            X /= len;
            Y /= len;
        }

        /// <summary>
        /// The point at fraction blend of the way from a to b.
        /// </summary>
        public static Vector2d Lerp(Vector2d a, Vector2d b, double blend)
        {
            return new Vector2d(a.X + (b.X - a.X) * blend, a.Y + (b.Y - a.Y) * blend);
        }

        public static Vector2d operator +(Vector2d a, Vector2d b)
        {
            return new Vector2d(a.X + b.X, a.Y + b.Y);
        }

        public static Vector2d operator -(Vector2d a, Vector2d b)
        {
            return new Vector2d(a.X - b.X, a.Y - b.Y);
        }

        public static Vector2d operator -(Vector2d a)
        {
            return new Vector2d(-a.X, -a.Y);
        }

        public static Vector2d operator *(Vector2d a, double scale)
        {
            return new Vector2d(a.X * scale, a.Y * scale);
        }

        public static Vector2d operator *(double scale, Vector2d a)
        {
            return new Vector2d(a.X * scale, a.Y * scale);
        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ")";
        }
    }
}
