/*
 * Computes vessel volumes and dimensions from nullable inputs, and returns null whenever a
 * required input is missing. The volume methods use closed-form head and cylinder formulas, and
 * the length method inverts the plain cylinder formula. Each diameter solver starts from the
 * flat-flat cylinder estimate, then refines it in a Newton-style loop that pairs a private
 * total-volume model with a private slope helper, and returns null if the loop does not settle.
 * The torispherical models share one coefficient from CalculateToriValue. ConvertUnit hands unit
 * conversion to HelperFuncs, and no state is kept between calls.
 */
using System;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls
{
    /// <summary>
    /// Has only static methods and no fields, so every result depends only on the arguments of that
    /// call.
    /// </summary>
    public class GeometryCalculator
    {
        #region Head Volume Calculation

        /// <summary>
        /// Cone volume from the base diameter and the cone height. Example: diameter 2 and
        /// coneHeight 3 give 1 * 1 * pi * 3 / 3 = pi, about 3.1416.
        /// </summary>
        public static double? CalculateConicalVolume(double? diameter, double? coneHeight)
        {
            // A null in either input gives null rather than a number, so callers can tell a
            // missing value from a zero volume.
            if (!diameter.HasValue || !coneHeight.HasValue)
                return null;

            return (diameter / 2.0) * (diameter / 2.0) * Math.PI * coneHeight / 3.0;
        }
        public static double? CalculateEllipticalVolume(double? diameter)
        {
            if (!diameter.HasValue)
                return null;
            // Radius cubed times a fixed constant. Diameter 2 gives radius 1, so the result is the
            // constant itself, about 1.047.
            return (diameter / 2.0) * (1.0471975511965976) * (diameter / 2.0) * (diameter / 2.0);
        }
        public static double? CalculateHemisphericalVolume(double? diameter)
        {
            if (!diameter.HasValue)
                return null;
            // Radius cubed times a fixed constant, then halved. Diameter 2 gives about 4.189 / 2,
            // which is about 2.094.
            return (diameter / 2.0) * (4.1887902047863905) * (diameter / 2.0) * (diameter / 2.0) / 2.0;
        }
        /// <summary>
        /// Only the first three inputs are checked for null. Negative or out-of-range ratios are
        /// not rejected and can come out as NaN instead of null.
        /// </summary>
        public static double? CalculateTorisphericalVolume(double? diameter, double? fD, double? kD)
        {            
            if (!diameter.HasValue || !fD.HasValue || !kD.HasValue)
                return null;


            // Both ratios become plain doubles by formatting and parsing them as text with the
            // current culture.
            double dFD = double.Parse(fD.ToString());
            double dKD = double.Parse(kD.ToString());
            double dAlpha, dSp, dyP, dZ, dx, dpp1;
            // Floor for the angle's denominator, and (squared) for the square-root argument in the
            // return expression.
            double dEpsilon = 0.001;
                                 
	        /* dAlpha is the angle of rotation */
	        dAlpha = Math.Asin ((1.0-2.0*dKD)/(Math.Max(2*(dFD - dKD), dEpsilon))); /* in radians */ 
	        // The angle above divides by max(2(fD - kD), 0.001), so fD <= kD cannot divide by
	        // zero. A ratio above 1 makes Math.Asin return NaN, and the whole volume is then NaN,
	        // not null. Example: fD = 1 and kD = 0.1 give 0.8 / 1.8 ≈ 0.444, so alpha ≈ 0.461 rad,
	        // with sin ≈ 0.444 and cos ≈ 0.896.
	        dSp    = dFD * diameter.Value * (1.0 - Math.Cos(dAlpha));
	        // With diameter 1 and the example ratios: dSp ≈ 1 * 1 * (1 - 0.896) ≈ 0.104, and dyP ≈
	        // 0.1 * 0.896 ≈ 0.0896.
	        dyP    = dKD * diameter.Value * Math.Cos(dAlpha); 
	        dx     = 2 * dFD * diameter.Value * Math.Sin(dAlpha); 
            // For the same example, dx ≈ 2 * 0.444 ≈ 0.889 and dZ ≈ 0.01 * 0.198 ≈ 0.00198. dZ
            // grows with diameter squared, while the other lengths grow with diameter.
            dZ = dKD * dKD * diameter.Value * diameter.Value * Math.Sin(dAlpha) * Math.Sin(dAlpha);
	        dpp1   = 2 * dyP;	
	
	        // Sum of four pi-weighted terms, each cubic in the lengths above, so apart from the
	        // square-root floor the volume scales with diameter cubed. The floor keeps the square
	        // root at 0.001 or more.
	        return (Math.PI * 0.25 * (2 * dSp * dSp * dSp / 3 + dSp * dx * dx / 2) + 
                Math.PI * dpp1 / 2 * ((diameter.Value / 2 - dKD * diameter.Value) * (diameter.Value / 2 - dKD * diameter.Value) + dZ) +
                Math.PI * dpp1 * dpp1 * dpp1 / 12 +
                Math.PI * diameter.Value * (1 - 2 * dKD) * 
		    (dpp1 * Math.Sqrt(Math.Max(dEpsilon * dEpsilon, dZ)) / 4 + dKD * dKD * diameter.Value * diameter.Value / 2 * Math.Asin(Math.Cos(dAlpha))));
        }

        /// <summary>
        /// Cylinder volume from diameter and height. Both must be present.
        /// </summary>
        public static double? CalculateBodyVolume(double? diameter, double? height)
        {
            if (!diameter.HasValue || !height.HasValue)
                return null;

            // Example: diameter 2 and height 5 give 1 * pi * 1 * 5 ≈ 15.708.
            return (diameter / 2.0) * (Math.PI) * ( diameter / 2.0) * (height); 
        }

        #endregion

        #region Vessel Length Calculation

        /// <summary>
        /// Flat both sides
        /// </summary>
        public static double? CalculateFlatLength(double? diameter, double? volume)
        {
            // A zero diameter returns null instead of dividing by a zero cross-section. Negative
            // diameters still pass, because only the radius squared is used.
            if (!diameter.HasValue || diameter == 0 || !volume.HasValue)
                return null;
            var radius = diameter.Value / 2.0;
            double denominator = Math.PI * radius * radius;
            // Example: diameter 2 and volume 5 * pi give radius 1, denominator pi and length 5.
            return volume / denominator;
        }

        #endregion

        #region Vessel Diameter Calculation

        /// <summary>
        /// Closed-form inverse of the cylinder volume. Every iterative solver below also uses it as
        /// its starting guess.
        /// </summary>
        public static double? CalculateFlatFlatDiameter(double? length, double? volume)
        {
            if (!length.HasValue || !volume.HasValue)
                return null;
            // Zero length would divide by zero, so it yields null. This is also what makes the
            // iterative solvers return null for a zero length.
            if (length.Value.Equals(0))
                return null;

            // Example: length 4 and volume 4 * pi ≈ 12.566 give sqrt(1) * 2 = 2. A negative volume
            // or length puts a negative value under Math.Sqrt and returns NaN, not null.
            return 2.0 * Math.Sqrt(volume.Value / length.Value / Math.PI);
        }

        public static double? CalculateFlatEllipticalDiameter(double? length, double? volume)
        {
            // Convergence test: the loop stops once a single step moves the diameter by at most
            // 0.00001, in the units of the result.
            const double epsilon = 0.00001;
            // Cap on steps. Because the test is iteration <= maxIteration, up to 1001 steps run
            // before giving up.
            const double maxIteration = 1000;
            int iteration = 0;

            // The starting guess is a plain cylinder holding the whole volume, and a null guess
            // ends the method at once. A NaN guess from negative inputs makes the loop test false
            // and the final check fail, so null is returned.
            double? dh = CalculateFlatFlatDiameter(length, volume);
            if (!dh.HasValue)
                return null;

            // dp keeps the previous guess. Starting it at 0 makes the first difference equal to
            // the guess itself, so the loop runs for any guess above 0.00001.
            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                // Residual: the target volume minus the model's volume at the current guess. It
                // reaches zero when the guess fits.
                var fx = volume - GetFlatEllipticalDiameter(length, dh);
                // The slope helper paired with this model. Its sign is already negative, matching
                // the residual being target minus model.
                var fPrimeX = GetPrimeFlatEllipticalDiameter(length, dh);
                var x = fx / fPrimeX;

                // Newton-style update: new guess = old guess - residual / slope. A zero slope or
                // NaN values make the difference test false, so the loop stops and the final check
                // returns null.
                dh = dh - x;

                iteration++;
            }

            // A guess is returned only when its last step met the tolerance. Running out of
            // iterations gives null.
            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetFlatEllipticalDiameter(double? length, double? resultDiameter)
        {
            // Uses the pi/24 constant named in the conical-elliptical helper, so V = pi * d^2 *
            // (6L + d) / 24. Example: L = 1 and d = 1 give 0.1309 * 7 ≈ 0.916.
            var c = 0.1308996938995747 * resultDiameter * resultDiameter;
            var e = 6 * length + resultDiameter;
            return c * e;
        }

        private static double? GetPrimeFlatEllipticalDiameter(double? length, double? resultDiameter)
        {
            // Slope term for the flat-elliptical step: -0.3927 * d * (8L + d). At L = 1 and d = 1
            // this is about -3.534.
            var c = -0.39269908169872414 * resultDiameter;
            var e = 8 * length + resultDiameter;
            return c * e;
        }

        /// <summary>
        /// Same loop, tolerance and null rules as CalculateFlatEllipticalDiameter. Only the model
        /// and slope helpers differ.
        /// </summary>
        public static double? CalculateEllipticalEllipticalDiameter(double? length, double? volume)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            double? dh = CalculateFlatFlatDiameter(length, volume);
            if (!dh.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetEllipticalEllipticalDiameter(length, dh);
                var fPrimeX = GetPrimeEllipticalEllipticalDiameter(length, dh);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetEllipticalEllipticalDiameter(double? length, double? resultDiameter)
        {
            // Uses the pi/12 constant named in the flat-conical helper, so V = pi * d^2 * (3L + d)
            // / 12. Example: L = 1 and d = 1 give 0.2618 * 4 ≈ 1.047.
            var c = 0.2617993877991494 * resultDiameter * resultDiameter;
            var e = 3 * length + resultDiameter;
            return c * e;
        }

        private static double? GetPrimeEllipticalEllipticalDiameter(double? length, double? resultDiameter)
        {
            // Slope for this model: -0.7854 * d * (2L + d). At L = 1 and d = 1 this is about
            // -2.356.
            var c = -0.7853981633974483 * resultDiameter;
            var e = 2 * length + resultDiameter;
            return c * e;
        }

        public static double? CalculateFlatHemisphericalDiameter(double? length, double? volume)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            // The helpers called below have the same coefficients as the elliptical-elliptical
            // pair, so both solvers return the same diameter for the same length and volume.
            double? dh = CalculateFlatFlatDiameter(length, volume);
            if (!dh.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetFlatHemisphericalDiameter(length, dh);
                var fPrimeX = GetPrimeFlatHemisphericalDiameter(length, dh);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetFlatHemisphericalDiameter(double? length, double? resultDiameter)
        {
            // V = pi * d^2 * (3L + d) / 12, the same expression as
            // GetEllipticalEllipticalDiameter.
            var c = 0.2617993877991494 * resultDiameter * resultDiameter;
            var e = 3 * length + resultDiameter;
            return c * e;
        }

        private static double? GetPrimeFlatHemisphericalDiameter(double? length, double? resultDiameter)
        {
            var c = -0.7853981633974483 * resultDiameter;
            var e = 2 * length + resultDiameter;
            return c * e;
        }

        public static double? CalculateHemisphericalEllipticalDiameter(double? length, double? volume)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            double? dh = CalculateFlatFlatDiameter(length, volume);
            if (!dh.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetHemisphericalEllipticalDiameter(length, dh);
                var fPrimeX = GetPrimeHemisphericalEllipticalDiameter(length, dh);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetHemisphericalEllipticalDiameter(double? length, double? resultDiameter)
        {
            // V = 0.3927 * d^2 * (2L + d). Example: L = 1 and d = 1 give 0.3927 * 3 ≈ 1.178.
            var c = 0.39269908169872414 * resultDiameter * resultDiameter;
            var e = 2 * length + resultDiameter;
            return c * e;
        }

        private static double? GetPrimeHemisphericalEllipticalDiameter(double? length, double? resultDiameter)
        {
            // Slope: -0.3927 * d * (4L + 3d). At L = 1 and d = 1 this is about -2.749.
            var c = -0.39269908169872414 * resultDiameter;
            var e = 4 * length + 3 * resultDiameter;
            return c * e;
        }

        /// <summary>
        /// Same loop as the other solvers, paired with the hemispherical-hemispherical helpers.
        /// </summary>
        public static double? CalculateHemisphericalHemisphericalDiameter(double? length, double? volume)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            double? dh = CalculateFlatFlatDiameter(length, volume);
            if (!dh.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetHemisphericalHemisphericalDiameter(length, dh);
                var fPrimeX = GetPrimeHemisphericalHemisphericalDiameter(length, dh);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetHemisphericalHemisphericalDiameter(double? length, double? resultDiameter)
        {
            // V = pi * d^2 * (3L + 2d) / 12, using the pi/12 constant from the flat-conical
            // comment. Example: L = 1 and d = 1 give 0.2618 * 5 ≈ 1.309.
            var c = 0.2617993877991494 * resultDiameter * resultDiameter;
            var e = 2 * resultDiameter + 3 * length;
            return c * e;
        }

        private static double? GetPrimeHemisphericalHemisphericalDiameter(double? length, double? resultDiameter)
        {
            // Slope: -1.5708 * d * (d + L). At L = 1 and d = 1 this is about -3.142.
            var c = -1.5707963267948966 * resultDiameter;
            var e = resultDiameter + length;
            return c * e;
        }

        public static double? CalculateFlatConicalDiameter(double? length, double? volume, double? coneHeight)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            double? dh = CalculateFlatFlatDiameter(length, volume);
            // coneHeight is checked after the starting guess is formed. Any null input still
            // returns null before the loop, because the helpers below would otherwise give null
            // arithmetic.
            if (!dh.HasValue || !coneHeight.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetFlatConicalDiameter(length, dh, coneHeight);
                var fPrimeX = GetPrimeFlatConicalDiameter(length, dh, coneHeight);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetFlatConicalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            // The constant is pi/12, so V = pi * d^2 * (3L + h) / 12, which is the cylinder plus
            // a cone of height h (pi * d^2 * h / 12).
            var c = 0.2617993877991494 * resultDiameter * resultDiameter;
            var e = 3 * length + coneHeight;
            return c * e;
        }

        private static double? GetPrimeFlatConicalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            // Slope paired with the flat-conical model. The cone height enters only as a fixed
            // length inside the bracket, so the term is linear in d.
            var c = -0.5235987755982988 * resultDiameter;
            var e = 3 * length + coneHeight;
            return c * e;
        }

        public static double? CalculateConicalEllipticalDiameter(double? length, double? volume, double? coneHeight)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            double? dh = CalculateFlatFlatDiameter(length, volume);
            // Only null is checked. A zero or negative cone height is passed straight into the
            // model and slope.
            if (!dh.HasValue || !coneHeight.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetConicalEllipticalDiameter(length, dh, coneHeight);
                var fPrimeX = GetPrimeConicalEllipticalDiameter(length, dh, coneHeight);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetConicalEllipticalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            // The constant is pi/24, so V = pi * d^2 * (6L + 2h + d) / 24.
            var c = 0.1308996938995747 * resultDiameter * resultDiameter;
            // Example: L = 1, h = 1 and d = 1 give 0.1309 * (6 + 2 + 1) ≈ 1.178.
            var e = 6 * length + 2 * coneHeight + resultDiameter;
            return c * e;
        }

        private static double? GetPrimeConicalEllipticalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            var c = -0.1308996938995747 * resultDiameter;
            // Slope: -0.1309 * d * (4h + 12L + 3d). At L = h = d = 1 this is about -2.487.
            var e = 4 * coneHeight + 3 * (4 * length + resultDiameter);
            return c * e;
        }

        public static double? CalculateConicalHemisphericalDiameter(double? length, double? volume, double? coneHeight)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            // Same loop, with the conical-hemispherical helpers.
            double? dh = CalculateFlatFlatDiameter(length, volume);
            if (!dh.HasValue || !coneHeight.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetConicalHemisphericalDiameter(length, dh, coneHeight);
                var fPrimeX = GetPrimeConicalHemisphericalDiameter(length, dh, coneHeight);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }
        private static double? GetConicalHemisphericalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            // The constant is pi/12, so V = pi * d^2 * (3L + h + d) / 12.
            var c = 0.2617993877991494 * resultDiameter * resultDiameter;
            // Example: L = h = d = 1 give 0.2618 * 3 ≈ 0.785.
            var e = 3 * length + coneHeight + resultDiameter;
            return c * e;
        }

        private static double? GetPrimeConicalHemisphericalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            // Slope: -0.2618 * d * (6L + 2h + 3d). At L = h = d = 1 this is about -2.880.
            var c = -0.2617993877991494 * resultDiameter;
            var e = 6 * length + 2 * coneHeight + 3 * resultDiameter;
            return c * e;
        }

        public static double? CalculateConicalConicalDiameter(double? length, double? volume, double? coneHeight)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            // Same loop as the other conical solvers, but with the two-cone model below.
            double? dh = CalculateFlatFlatDiameter(length, volume);
            if (!dh.HasValue || !coneHeight.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                // Passing coneHeight makes C# pick the three-argument GetFlatEllipticalDiameter
                // overload (cylinder plus two cones), not the two-argument one that the
                // flat-elliptical solver uses.
                var fx = volume - GetFlatEllipticalDiameter(length, dh, coneHeight);
                var fPrimeX = GetPrimeFlatEllipticalDiameter(length, dh, coneHeight);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetFlatEllipticalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            // Model used by the conical-conical solver: pi * d^2 * (3L + 2h) / 12, the cylinder plus
            // two cones of pi * d^2 * h / 12.
            var c = 0.2617993877991494 * resultDiameter * resultDiameter;
            // Example: L = h = d = 1 give 0.2618 * 5 ≈ 1.309.
            var e = 3 * length + 2 * coneHeight;
            return c * e;
        }

        private static double? GetPrimeFlatEllipticalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            // Slope: -0.5236 * d * (3L + 2h). At L = h = d = 1 this is about -2.618.
            var c = -0.5235987755982988 * resultDiameter;
            var e = 3 * length + 2 * coneHeight;
            return c * e;
        }

        public static double? CalculateFlatTorisphericalDiameter(double? length, double? volume, double? fD, double? kD)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            double? dh = CalculateFlatFlatDiameter(length, volume);
            // The ratios are checked here, so CalculateToriValue never receives null from this
            // solver.
            if (!dh.HasValue || !fD.HasValue || !kD.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetFlatTorisphericalDiameter(length, dh, fD, kD);
                var fPrimeX = GetPrimeFlatTorisphericalDiameter(length, dh, fD, kD);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetFlatTorisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            // V = pi * d^2 * (L/4 + T * d), where T comes from CalculateToriValue. The L/4 part is
            // the cylinder pi * d^2 * L / 4, and pi * T * d^3 is the single torispherical head.
            var c = Math.PI * resultDiameter * resultDiameter;
            var e = length / 4;
            var f = CalculateToriValue(fD, kD) * resultDiameter;
            return c * (e + f);
        }

        private static double? GetPrimeFlatTorisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            // Slope: -(pi * d / 2) * (L + 6 * T * d), built from the same T as the model.
            var c = -(Math.PI * resultDiameter / 2);
            var e = length + 6 * CalculateToriValue(fD, kD) * resultDiameter;
            return c * e;
        }

        public static double? CalculateTorisphericalEllipticalDiameter(double? length, double? volume, double? fD, double? kD)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            // Same loop. The model adds an elliptical head to the torispherical one.
            double? dh = CalculateFlatFlatDiameter(length, volume);
            if (!dh.HasValue || !fD.HasValue || !kD.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetTorisphericalEllipticalDiameter(length, dh, fD, kD);
                var fPrimeX = GetPrimeTorisphericalEllipticalDiameter(length, dh, fD, kD);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetTorisphericalEllipticalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            var c = Math.PI * resultDiameter * resultDiameter;
            var e = length / 4;
            var f = CalculateToriValue(fD, kD) * resultDiameter;
            // d/24 inside the bracket adds pi * d^3 / 24 for the elliptical head, the same head
            // term as in the pi/24 conical-elliptical model.
            var g = resultDiameter / 24;
            return c * (e + f + g);
        }

        private static double? GetPrimeTorisphericalEllipticalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            var c = -(Math.PI * resultDiameter / 8);
            // Slope: -(pi * d / 8) * (4L + 24 * T * d + d).
            var e = 4 * length + 24 * CalculateToriValue(fD, kD) * resultDiameter + resultDiameter;
            return c * e;
        }

        public static double? CalculateTorisphericalHemisphericalDiameter(double? length, double? volume, double? fD, double? kD)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            // Same loop, pairing a torispherical head with a hemispherical one.
            double? dh = CalculateFlatFlatDiameter(length, volume);
            if (!dh.HasValue || !fD.HasValue || !kD.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetTorisphericalHemisphericalDiameter(length, dh, fD, kD);
                var fPrimeX = GetPrimeTorisphericalHemisphericalDiameter(length, dh, fD, kD);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetTorisphericalHemisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            var c = Math.PI * resultDiameter * resultDiameter;
            var e = length / 4;
            var f = CalculateToriValue(fD, kD) * resultDiameter;
            // d/12 inside the bracket adds pi * d^3 / 12 for the hemispherical head.
            var g = resultDiameter / 12;
            return c * (e + f + g);
        }

        private static double? GetPrimeTorisphericalHemisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            var c = -(Math.PI * resultDiameter / 4);
            // Slope: -(pi * d / 4) * (2L + 12 * T * d + d).
            var e = 2 * length + 12 * CalculateToriValue(fD, kD) * resultDiameter + resultDiameter;
            return c * e;
        }

        public static double? CalculateTorisphericalConicalDiameter(double? length, double? volume, double? fD, double? kD, double? coneHeight)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            double? dh = CalculateFlatFlatDiameter(length, volume);
            // All four extra inputs must be present, or null is returned before the loop.
            if (!dh.HasValue || !fD.HasValue || !kD.HasValue || !coneHeight.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetTorisphericalConicalDiameter(length, dh, fD, kD, coneHeight);
                var fPrimeX = GetPrimeTorisphericalConicalDiameter(length, dh, fD, kD, coneHeight);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetTorisphericalConicalDiameter(double? length, double? resultDiameter, double? fD, double? kD, double? coneHeight)
        {
            var c = Math.PI * resultDiameter * resultDiameter;
            var e = length / 4;
            var f = CalculateToriValue(fD, kD) * resultDiameter;
            // h/12 inside the bracket adds pi * d^2 * h / 12 for the cone term.
            var g = coneHeight / 12;
            return c * (e + f + g);
        }

        private static double? GetPrimeTorisphericalConicalDiameter(double? length, double? resultDiameter, double? fD, double? kD, double? coneHeight)
        {
            var c = -(Math.PI * resultDiameter / 6);
            // Slope: -(pi * d / 6) * (h + 3L + 18 * T * d).
            var e = coneHeight + 3 * (length + 6 * CalculateToriValue(fD, kD) * resultDiameter);
            return c * e;
        }

        public static double? CalculateTorisphericalTorisphericalDiameter(double? length, double? volume, double? fD, double? kD)
        {
            const double epsilon = 0.00001;
            const double maxIteration = 1000;
            int iteration = 0;

            // Same loop, with two torispherical heads.
            double? dh = CalculateFlatFlatDiameter(length, volume);
            if (!dh.HasValue || !fD.HasValue || !kD.HasValue)
                return null;

            double? dp = 0;
            while (iteration <= maxIteration && Math.Abs(dh.Value - dp.Value) > epsilon)
            {
                dp = dh;

                var fx = volume - GetTorisphericalTorisphericalDiameter(length, dh, fD, kD);
                var fPrimeX = GetPrimeTorisphericalTorisphericalDiameter(length, dh, fD, kD);
                var x = fx / fPrimeX;

                dh = dh - x;

                iteration++;
            }

            return Math.Abs(dh.Value - dp.Value) <= epsilon ? dh : null;
        }

        private static double? GetTorisphericalTorisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            var c = Math.PI * resultDiameter * resultDiameter;
            var e = length / 4;
            // Two heads, so twice the coefficient: V = pi * d^2 * (L/4 + 2 * T * d).
            var f = 2 * CalculateToriValue(fD, kD) * resultDiameter;
            return c * (e + f);
        }

        private static double? GetPrimeTorisphericalTorisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            var c = -(Math.PI * resultDiameter / 2);
            // Slope: -(pi * d / 2) * (L + 12 * T * d).
            var e = length + 12 * CalculateToriValue(fD, kD) * resultDiameter;
            return c * e;
        }

        /// <summary>
        /// Returns the dimensionless head coefficient T that the torispherical models multiply by
        /// pi * d^3. It depends only on the two ratios, so it stays the same for a whole solve.
        /// </summary>
        private static double? CalculateToriValue(double? fD, double? kD)
        {
            const double epsilon = 0.00001;
            if (!fD.HasValue || !kD.HasValue)
                return null;

            var v1 = 1 - 2 * kD;
            var v3 = 2 * (fD - kD);
            // Same rotation angle as in CalculateTorisphericalVolume, but the denominator floor
            // here is 0.00001. If (1 - 2kD) exceeds the denominator, Math.Asin gives NaN, T
            // becomes NaN, and the calling solver ends with null. Example: fD = 1 and kD = 0.1
            // give alpha ≈ 0.461 rad.
            var alpha = Math.Asin(v1.Value / Math.Max(v3.Value, epsilon));

            // Powers of kD and of the angle's sine and cosine are worked out once and reused
            // across the terms below.
            var kD2 = kD * kD;
            var kD3 = kD2 * kD;
            var sinAlphaSquare = Math.Sin(alpha) * Math.Sin(alpha);
            var cosAlphaSquare = Math.Cos(alpha) * Math.Cos(alpha);
            var cosAlphaCube = cosAlphaSquare * Math.Cos(alpha);

            // A polynomial in fD, kD, cos(alpha) and sin(alpha), plus an arcsine term. It has no
            // diameter factor, which is why callers multiply by d themselves.
            return fD * fD * fD / 6 * (1 - 3 * Math.Cos(alpha) + 3 * cosAlphaSquare - cosAlphaCube + 3 * sinAlphaSquare - 3 * Math.Cos(alpha) * sinAlphaSquare) +
                Math.Cos(alpha) / 4 * (kD - 4 * kD2 + 4 * kD3) + kD3 * Math.Cos(alpha) * (sinAlphaSquare + 2 * cosAlphaSquare / 3) +
                Math.Cos(alpha) * Math.Sin(alpha) * (kD2 / 2 - kD3) + (Math.Asin(Math.Cos(alpha)) / 2) * (kD2 - 2 * kD3);
        }

        #endregion

        /// <summary>
        /// Passes every argument unchanged to HelperFuncs.ConvertValue and hands back its out
        /// result. No conversion logic lives in this class.
        /// </summary>
        public static void ConvertUnit(int row, double value, string fromUnit, string toUnit, out double result)
        {
            HelperFuncs.ConvertValue(row, value, fromUnit, toUnit, out result);
        }
    }
}
