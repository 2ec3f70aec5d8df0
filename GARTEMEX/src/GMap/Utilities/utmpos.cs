/*
 * Stores a UTM position and converts between it and geographic coordinates. The static constructor
 * derives the Krüger series coefficients once from the WGS84 flattening. Forward maps
 * latitude/longitude to easting/northing: first conformal latitude, then spherical transverse
 * Mercator, then the Alpha series. ToLLA reverses this with the Beta series and a Newton solve for
 * latitude. The zone is supplied by the caller, and its sign only selects the southern false
 * northing.
 */
using System;
using System.Collections.Generic;

namespace GMap.Utilities
{
    /// <summary>
    /// A UTM position on WGS84: x easting and y northing in metres, zone 1..60, negative for the
    /// southern hemisphere (northing there counts from 10 000 km south of the equator).
    /// Transverse Mercator by Krüger's series to the sixth order of the third flattening,
    /// good to well under a millimetre within a zone.
    /// </summary>
    public struct utmpos
    {
        private const double A = 6378137.0;
        private const double F = 1 / 298.257223563;
        private const double K0 = 0.9996;
        private const double FalseEasting = 500000.0;
        private const double FalseNorthingSouth = 10000000.0;

        /// <summary>
        /// N is the third flattening that every series is expanded in, and E is the first
        /// eccentricity.
        /// </summary>
        private static readonly double N = F / (2 - F);
        private static readonly double E = System.Math.Sqrt(F * (2 - F));
        private static readonly double RectifyingRadius;
        private static readonly double[] Alpha;
        private static readonly double[] Beta;

        public double x;
        public double y;
        public int zone;

        /// <summary>
        /// Each coefficient is a power series in n truncated at n⁶. Alpha maps the sphere to the
        /// ellipsoid for Forward, and Beta maps back for ToLLA.
        /// </summary>
        static utmpos()
        {
            double n = N, n2 = n * n, n3 = n2 * n, n4 = n3 * n, n5 = n4 * n, n6 = n5 * n;
            RectifyingRadius = A / (1 + n) * (1 + n2 / 4 + n4 / 64 + n6 / 256);
            Alpha = new double[]
            {
                n / 2 - 2 * n2 / 3 + 5 * n3 / 16 + 41 * n4 / 180 - 127 * n5 / 288 + 7891 * n6 / 37800,
                13 * n2 / 48 - 3 * n3 / 5 + 557 * n4 / 1440 + 281 * n5 / 630 - 1983433 * n6 / 1935360,
                61 * n3 / 240 - 103 * n4 / 140 + 15061 * n5 / 26880 + 167603 * n6 / 181440,
                49561 * n4 / 161280 - 179 * n5 / 168 + 6601661 * n6 / 7257600,
                34729 * n5 / 80640 - 3418889 * n6 / 1995840,
                212378941 * n6 / 319334400
            };
            Beta = new double[]
            {
                n / 2 - 2 * n2 / 3 + 37 * n3 / 96 - n4 / 360 - 81 * n5 / 512 + 96199 * n6 / 604800,
                n2 / 48 + n3 / 15 - 437 * n4 / 1440 + 46 * n5 / 105 - 1118711 * n6 / 3870720,
                17 * n3 / 480 - 37 * n4 / 840 - 209 * n5 / 4480 + 5569 * n6 / 90720,
                4397 * n4 / 161280 - 11 * n5 / 504 - 830251 * n6 / 7257600,
                4583 * n5 / 161280 - 108847 * n6 / 3991680,
                20648693 * n6 / 638668800
            };
        }

        public utmpos(double x, double y, int zone)
        {
            this.x = x;
            this.y = y;
            this.zone = zone;
        }

        private static double CentralMeridian(int zone)
        {
            // Zone 31 gives 30·6-180+3 = 3°. Zone -31 gives the same meridian because of Abs.
            return (System.Math.Abs(zone) - 1) * 6 - 180 + 3;
        }

        /// <summary>
        /// Easting and northing of lat/lng (degrees) in the given zone.
        /// </summary>
        internal static double[] Forward(double lat, double lng, int zone)
        {
            double phi = lat * System.Math.PI / 180;
            // This is longitude measured from the zone's central meridian, in radians.
            double lambda = (lng - CentralMeridian(zone)) * System.Math.PI / 180;
            double tau = System.Math.Tan(phi);
            // Tau is tan φ, and tauP is the tangent of the conformal latitude. At lat 0 both tau
            // and tauP are 0.
            double sigma = System.Math.Sinh(E * Atanh(E * tau / System.Math.Sqrt(1 + tau * tau)));
            double tauP = tau * System.Math.Sqrt(1 + sigma * sigma) - sigma * System.Math.Sqrt(1 + tau * tau);
            // These are the spherical transverse Mercator coordinates of the conformal latitude
            // and lambda.
            double xiP = System.Math.Atan2(tauP, System.Math.Cos(lambda));
            double etaP = Asinh(System.Math.Sin(lambda) / System.Math.Sqrt(tauP * tauP + System.Math.Cos(lambda) * System.Math.Cos(lambda)));
            double xi = xiP, eta = etaP;
            // Adds six harmonic correction terms in 2j·xiP and 2j·etaP.
            for (int j = 1; j <= 6; j++)
            {
                xi += Alpha[j - 1] * System.Math.Sin(2 * j * xiP) * System.Math.Cosh(2 * j * etaP);
                eta += Alpha[j - 1] * System.Math.Cos(2 * j * xiP) * System.Math.Sinh(2 * j * etaP);
            }
            // On the central meridian lambda is 0, so eta is 0 and the easting is exactly 500000.
            double easting = FalseEasting + K0 * RectifyingRadius * eta;
            // At the equator xi is 0, so the northing is 0 for a positive zone and 10 000 000 for
            // a negative one.
            double northing = K0 * RectifyingRadius * xi + (zone < 0 ? FalseNorthingSouth : 0);
            return new double[] { easting, northing };
        }

        /// <summary>
        /// Back to latitude and longitude.
        /// </summary>
        public PointLatLngAlt ToLLA(double alt = 0)
        {
            // Undoes the false northing and easting and the K0·RectifyingRadius scaling from
            // Forward.
            double xi = (y - (zone < 0 ? FalseNorthingSouth : 0)) / (K0 * RectifyingRadius);
            double eta = (x - FalseEasting) / (K0 * RectifyingRadius);
            double xiP = xi, etaP = eta;
            for (int j = 1; j <= 6; j++)
            {
                xiP -= Beta[j - 1] * System.Math.Sin(2 * j * xi) * System.Math.Cosh(2 * j * eta);
                etaP -= Beta[j - 1] * System.Math.Cos(2 * j * xi) * System.Math.Sinh(2 * j * eta);
            }
            // Recovers the conformal-latitude tangent and the longitude offset from the spherical
            // coordinates.
            double tauP = System.Math.Sin(xiP) / System.Math.Sqrt(System.Math.Sinh(etaP) * System.Math.Sinh(etaP) + System.Math.Cos(xiP) * System.Math.Cos(xiP));
            double lambda = System.Math.Atan2(System.Math.Sinh(etaP), System.Math.Cos(xiP));
            // Solve tau'(tau) = tauP for tau by Newton's method.
            double e2 = E * E;
            // Newton's method starts from tauP, which is close because tau and tauP differ by a
            // term of order e². At the equator the first delta is 0, so the loop exits
            // immediately.
            double tau = tauP;
            for (int i = 0; i < 10; i++)
            {
                double sigma = System.Math.Sinh(E * Atanh(E * tau / System.Math.Sqrt(1 + tau * tau)));
                double tauI = tau * System.Math.Sqrt(1 + sigma * sigma) - sigma * System.Math.Sqrt(1 + tau * tau);
                // This is the Newton step, the residual times dτ/dτ' written in closed form.
                double delta = (tauP - tauI) / System.Math.Sqrt(1 + tauI * tauI)
                    * (1 + (1 - e2) * tau * tau) / ((1 - e2) * System.Math.Sqrt(1 + tau * tau));
                tau += delta;
                // The loop stops when the step falls below 1e-12 or after 10 passes, whichever
                // comes first.
                if (System.Math.Abs(delta) < 1e-12)
                    break;
            }
            double lat = System.Math.Atan(tau) * 180 / System.Math.PI;
            // Adds the zone's central meridian back to the longitude offset.
            double lng = lambda * 180 / System.Math.PI + CentralMeridian(zone);
            return new PointLatLngAlt(lat, lng, alt);
        }

        public override string ToString()
        {
            return x + "," + y + " zone " + zone;
        }

        /// <summary>
        /// The argument stays within (-1, 1), because E &lt; 1 and tau/√(1+tau²) has magnitude
        /// below 1.
        /// </summary>
        private static double Atanh(double v)
        {
            return 0.5 * System.Math.Log((1 + v) / (1 - v));
        }

        private static double Asinh(double v)
        {
            return System.Math.Log(v + System.Math.Sqrt(v * v + 1));
        }
    }
}
