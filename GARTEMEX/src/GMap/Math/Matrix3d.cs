using System;

namespace GMap.Math
{
    /// <summary>
    /// A 3x3 matrix (row-major) for 2D transforms of homogeneous points. Rotate and Multiply put
    /// the new transform after the ones already held, so a point goes through them in call order.
    /// </summary>
    public struct Matrix3d
    {
        private double[] m;

        /// <param name="values">nine values, row by row</param>
        public Matrix3d(double[] values)
        {
            if (values == null || values.Length != 9)
                throw new ArgumentException("values");
            m = (double[])values.Clone();
        }

        public double this[int row, int col]
        {
            get { return m[row * 3 + col]; }
            set { m[row * 3 + col] = value; }
        }

        /// <summary>
        /// Adds a clockwise turn by angle degrees (X east, Y north) after this transform.
        /// </summary>
        public void Rotate(double angle)
        {
            double r = MathHelper.DegreesToRadians(angle);
            double c = System.Math.Cos(r);
            double s = System.Math.Sin(r);
            Matrix3d rot = new Matrix3d(new double[] { c, s, 0, -s, c, 0, 0, 0, 1 });
            Multiply(ref rot);
        }

        /// <summary>
        /// Adds the transform other after this one: this = other * this.
        /// </summary>
        public void Multiply(ref Matrix3d other)
        {
            double[] r = new double[9];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    double sum = 0;
                    for (int k = 0; k < 3; k++)
                        sum += other.m[i * 3 + k] * m[k * 3 + j];
                    r[i * 3 + j] = sum;
                }
            m = r;
        }

        /// <summary>
        /// Applies the matrix to v (as a column vector) in place.
        /// </summary>
        public void Transform(ref Vector3d v)
        {
            double x = m[0] * v.X + m[1] * v.Y + m[2] * v.Z;
            double y = m[3] * v.X + m[4] * v.Y + m[5] * v.Z;
            double z = m[6] * v.X + m[7] * v.Y + m[8] * v.Z;
            v.X = x;
            v.Y = y;
            v.Z = z;
        }
    }
}
