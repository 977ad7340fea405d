/*
 * Computes inverse hyperbolic cosine, sine and tangent, returning finite values outside the
 * domain, using odd symmetry for negative inputs and a logarithmic shortcut for huge inputs.
 */
using System;

namespace BelneLia.Visualisation.Support
{
  internal static class MoreMaths
  {
    internal static double ArcCosh(double x)
    {
      if (x < 1.0) return 0;
      // Above 1e10, sqrt(x²−1) is effectively x, so ln(2x) avoids squaring x.
      if (x > 1e10) return Math.Log(2.0) + Math.Log(x);
      return Math.Log(x + Math.Sqrt((x - 1.0) * (x + 1.0)));
    }

    internal static double ArcSinh(double x)
    {
      if (x == 0.0) return 0;
      if (x < 0.0) return -ArcSinh(-x);
      if (x > 1e10) return Math.Log(2.0) + Math.Log(x);
      double n = x * x;
      // Uses sqrt(1+n) = 1 + n/(1+sqrt(1+n)), so the argument equals x + sqrt(1+n).
      return Math.Log(x + 1.0 + n / (1.0 + Math.Sqrt(1.0 + n)));
    }

    internal static double ArcTanh(double x)
    {
      if (x == 0.0) return 0;
      if (x < 0.0) return -ArcTanh(-x);
      if (x >= 1.0) return double.MaxValue; // Actually, the limit when x approaches 1 is +infinity. Return MaxValue instead for convenience.
      // Equals ln((1+x)/(1−x))/2; for x = 0.5 that is 0.5·ln 3.
      return 0.5 * Math.Log(2.0 * x / (1.0 - x) + 1.0);
    }
  }
}
