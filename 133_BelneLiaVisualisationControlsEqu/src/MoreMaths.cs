/*
 * Computes the inverse hyperbolic cosine, sine and tangent, with odd symmetry for negative sine
 * and tangent arguments.
 */
using System;

namespace BelneLia.Visualisation.Controls.EquationRenderer {
    /// <summary>Contains inverse hyperbolic functions.</summary>
    internal static class MoreMaths {
        internal static double ArcCosh(double x) {
            // Below 1 the result is 0; above 1e10 it uses ln(2x), since x + sqrt(x² − 1) is then
            // nearly 2x.
            return x < 1 ? 0 : x > 1e10 ? Math.Log(2) + Math.Log(x) : Math.Log(x + Math.Sqrt((x - 1) * (x + 1)));
        }

        internal static double ArcSinh(double x) {
            double sqr;

            return x == 0 ? 0 :
            x < 0 ? -ArcSinh(-x) :
            x > 1e10 ? Math.Log(2) + Math.Log(x) :
            Math.Log(x + 1 + (sqr = x * x) / (1 + Math.Sqrt(1 + sqr)));
        }

        internal static double ArcTanh(double x) {
            // The formula equals 0.5·ln((1+x)/(1−x)), so x = 0.5 gives 0.5·ln 3 ≈ 0.549; x ≥ 1
            // yields double.MaxValue.
            return x == 0 ? 0 : x < 0 ? -ArcTanh(-x) : x >= 1 ? double.MaxValue : 0.5 * Math.Log(2 * x / (1 - x) + 1);
        }
    }
}
