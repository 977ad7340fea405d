// Stands in for the PSV sizing engine's one-dimensional root finder (PSVSizingEngine.RootFinder).
using System;

namespace PSVSizingEngine
{
    public static class RootFinder
    {
        /// <summary>Thrown when no root is bracketed within the bounds.</summary>
        public class RootFailedException : Exception
        {
            public RootFailedException(string message) : base(message) { }
        }

        /// <summary>
        /// A root of f: steps out from the initial value by the increment (at most maxSteps steps each way, 100 when null)
        /// inside [lower, upper] until the sign changes, then bisects to the tolerance.
        /// </summary>
        public static double FindRoot(Func<double, double> f, double initial, double lower, double upper, double increment, double? maxSteps, double tolerance)
        {
            double f0 = f(initial);
            if (f0 == 0) return initial;
            int steps = (int)(maxSteps ?? 100);
            for (int i = 1; i <= steps; i++)
            {
                foreach (double x in new[] { initial + i * increment, initial - i * increment })
                {
                    if (x < lower || x > upper) continue;
                    double fx = f(x);
                    if (Math.Sign(fx) != Math.Sign(f0))
                        return Bisect(f, initial, f0, x, tolerance);
                }
            }
            throw new RootFailedException("No root between " + lower + " and " + upper + ".");
        }

        private static double Bisect(Func<double, double> f, double a, double fa, double b, double tolerance)
        {
            while (Math.Abs(b - a) > tolerance)
            {
                double m = (a + b) / 2, fm = f(m);
                if (fm == 0) return m;
                if (Math.Sign(fm) == Math.Sign(fa)) { a = m; fa = fm; } else b = m;
            }
            return (a + b) / 2;
        }
    }
}
