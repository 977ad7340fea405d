using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
    /// <summary>
    /// Calculates geometric values
    /// </summary>
    public class GeometryCalculator
    {

        /// <summary>
        /// Calculates the conical volume from the diameter and the cone height
        /// </summary>
        /// <param name="diameter">the diameter</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the conical volume</returns>
        public static double? CalculateConicalVolume(double? diameter, double? coneHeight)
        {
            if (diameter == null || coneHeight == null)
            {
                return null;
            }
            // Example: diameter 2 and coneHeight 3 give 1 * 1 * pi * 3 / 3 = pi, about 3.1416.
            double? result = diameter / 2 * diameter / 2 * Math.PI;
            result = result * coneHeight / 3;
            return result;
        }

        /// <summary>
        /// Calculates the elliptical volume
        /// </summary>
        /// <param name="diameter">the diameter</param>
        /// <returns>the elliptical volume</returns>
        public static double? CalculateEllipticalVolume(double? diameter)
        {
            if (diameter == null)
            {
                return null;
            }
            // The result is pi * D^3 / 24, half of an ellipsoid with semi-axes D/2, D/2 and D/4.
            // Example: D = 2 gives pi/3, about 1.0472.
            double? result = diameter / 2 * (Math.PI / 3) * (diameter / 2);
            result = result * (diameter / 2);
            return result;
        }

        /// <summary>
        /// Calculates the hemispherical volume
        /// </summary>
        /// <param name="diameter">the diameter</param>
        /// <returns>the hemispherical volume</returns>
        public static double? CalculateHemisphericalVolume(double? diameter)
        {
            if (diameter == null)
            {
                return null;
            }
            // The result is half of 4/3 * pi * r^3, which is pi * D^3 / 12. Example: D = 2 gives
            // about 2.0944.
            double? result = diameter / 2 * ((4 * Math.PI) / 3) * (diameter / 2);
            result = result * (diameter / 2);
            return result / 2;
        }

        /// <summary>
        /// Calculates the torispherical volume
        /// </summary>
        /// <param name="diameter">the diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the torispherical volume</returns>
        public static double? CalculateTorisphericalVolume(double? diameter, double? fD, double? kD)
        {
            if (diameter == null || fD == null || kD == null)
            {
                return null;
            }

            // fD and kD are read here as plain doubles, and the angle and every length below are
            // built from these copies. When both are multiplied by diameter.Value, they act as
            // ratios of the diameter, not as absolute lengths.
            double fDValue = double.Parse(fD.ToString());
            double kDValue = double.Parse(kD.ToString());

            double thetaK;
            double delta = 0.001;
            // thetaK is the angle used by the knuckle terms that follow. The divisor is clamped to
            // at least delta, so fD equal to kD (or fD below kD) does not divide by zero. An Asin
            // argument outside [-1, 1] yields NaN, and that NaN then runs through the whole
            // volume. Example: fD = 1, kD = 0.1 gives (1 - 0.2) / 1.8 = 0.444, so thetaK is about
            // 0.4606 rad.
            thetaK = Math.Asin((1 - 2 * kDValue) / Math.Max(2 * (fDValue - kDValue), delta));

            double c, kd, bb, f, h;
            // c, kd, bb and f all scale with diameter.Value. kd is already a length, so h = 2 * kd
            // is twice the knuckle ratio times D times cos(thetaK).
            c = fDValue * diameter.Value * (1 - Math.Cos(thetaK));
            kd = kDValue * diameter.Value * Math.Cos(thetaK);
            bb = 2 * fDValue * diameter.Value * Math.Sin(thetaK);
            f = kDValue * kDValue * diameter.Value * diameter.Value * Math.Sin(thetaK) * Math.Sin(thetaK);
            h = 2 * kd;

            // Every term is a product of three lengths, so the volume scales with D cubed:
            // doubling D with the same fD and kD multiplies the result by 8. Math.Max(delta *
            // delta, f) keeps the square-root argument at or above 1e-6.
            // Math.Asin(Math.Cos(thetaK)) equals pi/2 - thetaK for thetaK in [0, pi/2].
            double volume = (Math.PI / 4) * ((2 * c * c * c / 3) + (c * bb * bb / 2)) + Math.PI * h / 2 * ((diameter.Value / 2 - kDValue * diameter.Value) * (diameter.Value / 2 - kDValue * diameter.Value) + f) + (Math.PI * (h * h * h) / 12) + (Math.PI * diameter.Value) * ((1 - 2 * kDValue) * ((h * Math.Sqrt(Math.Max(delta * delta, f))) / 4 + (kDValue * kDValue) * (diameter.Value * diameter.Value) / 2 * Math.Asin(Math.Cos(thetaK))));
            return volume;
        }

        /// <summary>
        /// Calculates the body volume
        /// </summary>
        /// <param name="diameter">the diameter</param>
        /// <param name="height">the height</param>
        /// <returns>the body volume</returns>
        public static double? CalculateBodyVolume(double? diameter, double? height)
        {
            if (diameter == null || height == null)
            {
                return null;
            }
            // Example: diameter 2 and height 3 give 3 * pi, about 9.4248.
            double? result = diameter / 2 * Math.PI * diameter / 2;
            result = result * height;
            return result;
        }

        /// <summary>
        /// Calculates the flat length
        /// </summary>
        /// <param name="diameter">the diameter</param>
        /// <param name="volume">the volume</param>
        /// <returns>the flat length</returns>
        public static double? CalculateFlatLength(double? diameter, double? volume)
        {
            double radius;
            // A zero diameter is rejected because the area below would be zero.
            if (diameter == null || diameter.Value == 0.0 || volume == null)
            {
                return null;
            }
            radius = diameter.Value / 2;
            double? result = volume;
            double? area = Math.PI * radius * radius;
            if (result == null) { return null; }
            // Example: diameter 2 and volume 3 * pi give area pi and length 3.
            return result / area;
        }

        /// <summary>
        /// Calculates the flat flat diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <returns>the flat flat diameter</returns>
        public static double? CalculateFlatFlatDiameter(double? length, double? volume)
        {

            if (length == null || volume == null)
            {
                return null;
            }
            // A zero length would otherwise divide by zero. Every Newton solver starts from this
            // value, so a zero length makes all of them return null.
            if (length.Value == 0.0)
            {
                return null;
            }

            // Negative volume/length ratios give NaN from Math.Sqrt rather than null. The Newton
            // solvers that start here then return null, because NaN fails both tolerance tests.
            // Example: length = 1, volume = pi gives 2 * sqrt(1) = 2.
            return 2 * Math.Sqrt(volume.Value / length.Value / Math.PI);
        }

        /// <summary>
        /// Calculates the flat elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <returns>the flat elliptical diameter</returns>
        public static double? CalculateFlatEllipticalDiameter(double? length, double? volume)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;

            if (x1 == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            // This is a Newton iteration on D, starting from the flat-flat diameter. x0 starts at
            // 0, so the first step always runs unless that start lies within 1e-5 of zero. Because
            // the test is <=, up to 1001 steps can run before the loop gives up.
            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {

                x0 = x1;
                double? y = x1;
                // The residual is the target volume minus the volume at the current D. The
                // denominator comes from the matching GetPrime method and is subtracted as the
                // step below.
                double? numerator = volume - GetFlatEllipticalDiameter(length, x1);
                double? denominator = GetPrimeFlatEllipticalDiameter(length, x1);
                double? delta = numerator / denominator;
                // Lifted double? arithmetic turns any null input into a null result, so a missing
                // length or volume ends the solve here. A zero denominator does not give null: it
                // gives Infinity or NaN, which the convergence test handles.
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }
            // NaN makes both comparisons false, so a diverged or undefined iteration falls through
            // to null instead of returning a number.
            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance)
            {
                return x1;
            }
            return null;
        }

        /// <summary>
        /// Calculates the flat elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <returns>the flat elliptical diameter</returns>
        private static double? GetFlatEllipticalDiameter(double? length, double? resultDiameter)
        {
            // The first factor scales D squared. The volume modelled here is tangent * D^2 * (6 *
            // length + D), so it grows with D cubed once D is large compared with length.
            const double tangent = 0.1308996938995747;
            double? firstPart = tangent * resultDiameter * resultDiameter;
            const double afterFirstDiameter = 6.0;

            double? secondPart = afterFirstDiameter * length + resultDiameter;
            //
            // multiplication of firstPart and secondPart
            //
            if (firstPart == null || secondPart == null) return null;
            return firstPart * secondPart;

        }

        /// <summary>
        /// Calculates the prime flat elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <returns>the prime flat elliptical diameter</returns>
        private static double? GetPrimeFlatEllipticalDiameter(double? length, double? resultDiameter)
        {
            // This returns the Newton denominator as -(pi/8) * D * (8 * length + D). It is
            // negative for positive D and length, so subtracting numerator/denominator moves D
            // toward the target.
            const double primeTangent = -Math.PI / 8;
            double? firstPart = primeTangent * resultDiameter;

            const double afterFirstDiameter = 8.0;
            double? secondPart = afterFirstDiameter * length + resultDiameter;

            //
            // multiplication of firstPart and secondPart
            //
            if (firstPart == null || secondPart == null) return null;
            return firstPart * secondPart;
        }

        /// <summary>
        /// Calculates the elliptical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <returns>the elliptical elliptical diameter</returns>
        public static double? CalculateEllipticalEllipticalDiameter(double? length, double? volume)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            if (x1 == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            // This is the same Newton scheme as the flat-elliptical solver: it starts from the
            // flat-flat diameter and allows at most 1001 steps with tolerance 1e-5. It returns
            // null on null input, on NaN, or when it does not converge.
            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetEllipticalEllipticalDiameter(length, x1);
                double? denominator = GetPrimeEllipticalEllipticalDiameter(length, x1);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the elliptical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <returns>the elliptical elliptical diameter</returns>
        private static double? GetEllipticalEllipticalDiameter(double? length, double? resultDiameter)
        {
            const double tangent = Math.PI / 12;
            double? firstPart = tangent * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double coneDiameter = 3.0;

            //
            // multiplication of coneDiameter and length
            //
            double? firstProduct;
            if (length == null)
            {
                firstProduct = null;
            }
            else
            {
                firstProduct = coneDiameter * length;
            }
            double? thirdPart = firstProduct + resultDiameter;
            //
            // multiplication of secondPart and thirdPart
            //
            if (secondPart == null || thirdPart == null) return null;
            // The volume is (pi/12) * D^2 * (3 * length + D), which equals pi * D^2 * length / 4
            // plus twice the single-head volume pi * D^3 / 24. Example: D = 2, length = 1 gives
            // pi/12 * 4 * 5 = 5.236.
            return secondPart * thirdPart;
        }

        /// <summary>
        /// Calculates the prime elliptical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <returns>the prime elliptical elliptical diameter</returns>
        private static double? GetPrimeEllipticalEllipticalDiameter(double? length, double? resultDiameter)
        {
            const double primeTangent = -Math.PI / 4;
            double? firstPart = primeTangent * resultDiameter;

            const double afterFirstDiameter = 2.0;
            double? secondPart = afterFirstDiameter * length + resultDiameter;

            //
            // multiplication of firstPart and secondPart
            //
            if (firstPart == null || secondPart == null) return null;
            // -(pi/4) * D * (2 * length + D) is the negated derivative of (pi/12) * D^2 * (3 *
            // length + D). Used as the denominator, this makes the step an exact Newton step on
            // volume minus that expression.
            return firstPart * secondPart;
        }

        /// <summary>
        /// Calculates the flat hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <returns>the flat hemispherical diameter</returns>
        public static double? CalculateFlatHemisphericalDiameter(double? length, double? volume)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            if (x1 == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            // This uses the same Newton scheme and limits as the other solvers, with the
            // flat-hemispherical volume and slope.
            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetFlatHemisphericalDiameter(length, x1);
                double? denominator = GetPrimeFlatHemisphericalDiameter(length, x1);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the flat hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <returns>the flat hemispherical diameter</returns>
        private static double? GetFlatHemisphericalDiameter(double? length, double? resultDiameter)
        {
            const double tangent = Math.PI / 12;
            double? firstPart = tangent * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double coneDiameter = 3.0;
            double? firstProduct = coneDiameter * length;
            double? thirdPart = firstProduct + resultDiameter;

            //
            // multiplication of secondPart and thirdPart
            //
            if (secondPart == null || thirdPart == null) return null;
            // The volume is (pi/12) * D^2 * (3 * length + D), which is the cylinder pi * D^2 *
            // length / 4 plus one hemispherical head pi * D^3 / 12. It has the same form as the
            // elliptical-elliptical case, so both solvers give the same diameter.
            return secondPart * thirdPart;

        }

        /// <summary>
        /// Calculates the prime flat hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <returns>the prime flat hemispherical diameter</returns>
        private static double? GetPrimeFlatHemisphericalDiameter(double? length, double? resultDiameter)
        {
            const double primeTangent = -Math.PI / 4;
            double? firstPart = primeTangent * resultDiameter;

            const double afterFirstDiameter = 2.0;
            double? secondPart = afterFirstDiameter * length + resultDiameter;

            //
            // multiplication of firstPart and secondPart
            //
            if (firstPart == null || secondPart == null) return null;
            // -(pi/4) * D * (2 * length + D) is the negated derivative of the volume above.
            return firstPart * secondPart;
        }

        /// <summary>
        /// Calculates the hemispherical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <returns>the hemispherical elliptical diameter</returns>
        public static double? CalculateHemisphericalEllipticalDiameter(double? length, double? volume)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            if (x1 == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetHemisphericalEllipticalDiameter(length, x1);
                double? denominator = GetPrimeHemisphericalEllipticalDiameter(length, x1);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the hemispherical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <returns>the hemispherical elliptical diameter</returns>
        private static double? GetHemisphericalEllipticalDiameter(double? length, double? resultDiameter)
        {
            const double tangent = Math.PI / 8;
            double? firstPart = tangent * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double coneDiameter = 2.0;
            double? firstProduct = coneDiameter * length;
            double? thirdPart = firstProduct + resultDiameter;

            //
            // multiplication of secondPart and thirdPart
            //
            if (secondPart == null || thirdPart == null) return null;
            // The volume is (pi/8) * D^2 * (2 * length + D), which is the cylinder plus a
            // hemispherical head (pi * D^3 / 12) and an elliptical head (pi * D^3 / 24). Example:
            // D = 2, length = 1 gives pi/8 * 4 * 4 = 6.283.
            return secondPart * thirdPart;

        }

        /// <summary>
        /// Calculates the prime hemispherical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <returns>the prime hemispherical elliptical diameter</returns>
        private static double? GetPrimeHemisphericalEllipticalDiameter(double? length, double? resultDiameter)
        {
            const double primeTangent = -Math.PI / 8;
            double? firstPart = primeTangent * resultDiameter;

            const double firstIndexLental = 4.0;
            double? firstProductA = firstIndexLental * length;


            const double secondIndexResultDiameter = 3.0;
            double? firstProductB = secondIndexResultDiameter * resultDiameter;


            double? secondPart = firstProductA + firstProductB;
            //
            // multiplication of firstPart and secondPart
            //
            if (firstPart == null || secondPart == null) return null;
            // -(pi/8) * D * (4 * length + 3 * D) is the negated derivative of (pi/8) * D^2 * (2 *
            // length + D).
            return firstPart * secondPart;
        }

        /// <summary>
        /// Calculates the hemispherical hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <returns>the hemispherical hemispherical diameter</returns>
        public static double? CalculateHemisphericalHemisphericalDiameter(double? length, double? volume)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            if (x1 == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetHemisphericalHemisphericalDiameter(length, x1);
                double? denominator = GetPrimeHemisphericalHemisphericalDiameter(length, x1);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the hemispherical hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <returns>the hemispherical hemispherical diameter</returns>
        private static double? GetHemisphericalHemisphericalDiameter(double? length, double? resultDiameter)
        {
            const double tangent = Math.PI / 12;
            double? firstPart = tangent * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double coneDiameter = 2.0;
            double? firstProductA = coneDiameter * resultDiameter;
            const double firstIndexLental = 3.0;
            double? firstProductB = firstIndexLental * length;
            double? thirdPart = firstProductA + firstProductB;

            //
            // multiplication of secondPart and thirdPart
            //
            if (secondPart == null || thirdPart == null) return null;
            // The volume is (pi/12) * D^2 * (2 * D + 3 * length), which is the cylinder plus two
            // hemispherical heads of pi * D^3 / 12 each.
            return secondPart * thirdPart;

        }

        /// <summary>
        /// Calculates the prime hemispherical hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <returns>the prime hemispherical hemispherical diameter</returns>
        private static double? GetPrimeHemisphericalHemisphericalDiameter(double? length, double? resultDiameter)
        {
            const double primeTangent = -Math.PI / 2;
            double? firstPart = primeTangent * resultDiameter;

            double? secondPart = resultDiameter + length;

            //
            // multiplication of firstPart and secondPart
            //
            if (firstPart == null || secondPart == null) return null;
            // -(pi/2) * D * (D + length) is the negated derivative of (pi/12) * D^2 * (2 * D + 3 *
            // length). Example: D = 2, length = 1 gives -3 * pi = -9.425.
            return firstPart * secondPart;
        }

        /// <summary>
        /// Calculates the flat conical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the flat conical diameter</returns>
        public static double? CalculateFlatConicalDiameter(double? length, double? volume, double? coneHeight)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            // coneHeight is checked here once. Each iteration also passes it on, and any null in
            // the Get or GetPrime result stops the loop with null.
            if (x1 == null || coneHeight == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetFlatConicalDiameter(length, x1, coneHeight);
                double? denominator = GetPrimeFlatConicalDiameter(length, x1, coneHeight);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the flat conical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the flat conical diameter</returns>
        private static double? GetFlatConicalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            const double tangent = Math.PI / 12;
            double? firstPart = tangent * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double lentalDiamter = 3.0;

            //
            // multiplication of lentalDiamter and length
            //
            double? firstProduct;
            if (length == null)
            {
                firstProduct = null;
            }
            else
            {
                firstProduct = lentalDiamter * length;
            }

            const double coneHeightDiameter = 1.0;
            double? secondProduct = coneHeightDiameter * coneHeight;

            double? thirdPart = firstProduct + secondProduct;
            //
            // multiplication of secondPart and thirdPart
            //
            if (secondPart == null || thirdPart == null) return null;
            // The volume is (pi/12) * D^2 * (3 * length + coneHeight), which is the cylinder
            // plus one cone of pi * D^2 * coneHeight / 12. It is quadratic in D, so the flat-flat
            // start is exact when coneHeight is 0.
            return secondPart * thirdPart;
        }

        /// <summary>
        /// Calculates the prime flat conical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the prime flat conical diameter</returns>
        private static double? GetPrimeFlatConicalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            const double primeTangent = -Math.PI / 6;
            double? firstPart = primeTangent * resultDiameter;

            const double firstIndexLental = 3.0;
            double? firstProductA = firstIndexLental * length;


            const double secondIndexConeHeight = 1.0;
            double? firstProductB = secondIndexConeHeight * coneHeight;


            double? secondPart = firstProductA + firstProductB;
            //
            // multiplication of firstPart and secondPart
            //
            if (firstPart == null || secondPart == null) return null;
            // -(pi/6) * D * (3 * length + coneHeight) is the negated derivative of the volume
            // above.
            return firstPart * secondPart;
        }

        /// <summary>
        /// Calculates the conical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the conical elliptical diameter</returns>
        public static double? CalculateConicalEllipticalDiameter(double? length, double? volume, double? coneHeight)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            if (x1 == null || coneHeight == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetConicalEllipticalDiameter(length, x1, coneHeight);
                double? denominator = GetPrimeConicalEllipticalDiameter(length, x1, coneHeight);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the conical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the conical elliptical diameter</returns>
        private static double? GetConicalEllipticalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            const double tangent = Math.PI / 24;
            double? firstPart = tangent * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double lentalDiamter = 6.0;

            //
            // multiplication of lentalDiamter and length
            //
            double? firstProduct;
            if (length == null)
            {
                firstProduct = null;
            }
            else
            {
                firstProduct = lentalDiamter * length;
            }

            const double coneHeightDiameter = 2.0;
            double? secondProduct;
            // multiplication of coneHeightDiameter and coneHeight
            //
            if (coneHeight == null)
            {
                secondProduct = null;
            }
            else
            {
                secondProduct = coneHeightDiameter * coneHeight;
            }
            double? thirdPart = firstProduct + secondProduct;

            double? fourthPart = thirdPart + resultDiameter;
            //
            // multiplication of secondPart and fourthPart
            //
            if (secondPart == null || fourthPart == null) return null;
            // The volume is (pi/24) * D^2 * (6 * length + 2 * coneHeight + D), which is the
            // cylinder plus a cone (pi * D^2 * coneHeight / 12) and an elliptical head (pi * D^3 /
            // 24).
            return secondPart * fourthPart;
        }

        /// <summary>
        /// Calculates the prime conical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the prime conical elliptical diameter</returns>
        private static double? GetPrimeConicalEllipticalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            const double primeTangent = -Math.PI / 24;
            double? firstPart = primeTangent * resultDiameter;

            const double firstIndexConeHeight = 4.0;
            double? firstProductA = firstIndexConeHeight * coneHeight;


            const double secondIndexA = 3.0;
            const double secondIndexB = 4.0;
            // The local function reads length from the enclosing method. It returns second *
            // length + third, and the call below passes second = 4 and third = D.
            double? firstProductBSum(double? second, double? third)
            {
                return second * length + third;
            }
            double? firstProductB = secondIndexA * firstProductBSum(secondIndexB, resultDiameter);

            double? secondPart = firstProductA + firstProductB;
            //
            // multiplication of firstPart and secondPart
            //
            if (firstPart == null || secondPart == null) return null;
            // -(pi/24) * D * (4 * coneHeight + 3 * (4 * length + D)) is the negated derivative of
            // the conical-elliptical volume.
            return firstPart * secondPart;
        }

        /// <summary>
        /// Calculates the conical hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the conical hemispherical diameter</returns>
        public static double? CalculateConicalHemisphericalDiameter(double? length, double? volume, double? coneHeight)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            if (x1 == null || coneHeight == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetConicalHemisphericalDiameter(length, x1, coneHeight);
                double? denominator = GetPrimeConicalHemisphericalDiameter(length, x1, coneHeight);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the conical hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the conical hemispherical diameter</returns>
        private static double? GetConicalHemisphericalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            const double tangent = Math.PI / 12;
            double? firstPart = tangent * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double lentalDiamter = 3.0;

            //
            // multiplication of lentalDiamter and length
            //
            double? firstProduct;
            if (length == null)
            {
                firstProduct = null;
            }
            else
            {
                firstProduct = lentalDiamter * length;
            }

            const double coneHeightDiameter = 1.0;
            double? secondProduct;
            // multiplication of coneHeightDiameter and coneHeight
            //
            if (coneHeight == null)
            {
                secondProduct = null;
            }
            else
            {
                secondProduct = coneHeightDiameter * coneHeight;
            }
            double? thirdPart = firstProduct + secondProduct;

            double? fourthPart = thirdPart + resultDiameter;
            //
            // multiplication of secondPart and fourthPart
            //
            if (secondPart == null || fourthPart == null) return null;
            // The volume is (pi/12) * D^2 * (3 * length + coneHeight + D), which is the
            // cylinder plus a cone and a hemispherical head.
            return secondPart * fourthPart;
        }

        /// <summary>
        /// Calculates the prime conical hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the prime conical hemispherical diameter</returns>
        private static double? GetPrimeConicalHemisphericalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            const double primeTangent = -Math.PI / 12;
            double? firstPart = primeTangent * resultDiameter;

            const double firstIndexLental = 6.0;
            double? firstProductA = firstIndexLental * length;

            const double firstIndexConeHeight = 2.0;
            double? firstProductB = firstIndexConeHeight * coneHeight;
            double? secondPart = firstProductA + firstProductB;

            const double thirdIndex = 3.0;
            double? thirdPart = thirdIndex * resultDiameter;

            double? fourthPart = secondPart + thirdPart;
            //
            // multiplication of firstPart and fourthPart
            //
            if (firstPart == null || fourthPart == null) return null;
            // -(pi/12) * D * (6 * length + 2 * coneHeight + 3 * D) is the negated derivative of
            // the conical-hemispherical volume.
            return firstPart * fourthPart;
        }

        /// <summary>
        /// Calculates the conical conical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the conical conical diameter</returns>
        public static double? CalculateConicalConicalDiameter(double? length, double? volume, double? coneHeight)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            if (x1 == null || coneHeight == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                // The three-argument overloads are called here. Their volume is (pi/12) * D^2 * (3
                // * length + 2 * coneHeight), the cylinder plus two cones of pi * D^2 * coneHeight /
                // 12. Changing that overload changes this solver as well.
                double? numerator = volume - GetFlatEllipticalDiameter(length, x1, coneHeight);
                double? denominator = GetPrimeFlatEllipticalDiameter(length, x1, coneHeight);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the flat elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the flat elliptical diameter</returns>
        private static double? GetFlatEllipticalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {
            const double tangent = Math.PI / 12;
            double? firstPart = tangent * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double lentalDiamter = 3.0;

            //
            // multiplication of lentalDiamter and length
            //
            double? firstProduct;
            if (length == null)
            {
                firstProduct = null;
            }
            else
            {
                firstProduct = lentalDiamter * length;
            }

            const double coneHeightDiameter = 2.0;
            double? secondProduct;
            // multiplication of coneHeightDiameter and coneHeight
            //
            if (coneHeight == null)
            {
                secondProduct = null;
            }
            else
            {
                secondProduct = coneHeightDiameter * coneHeight;
            }
            double? thirdPart = firstProduct + secondProduct;
            //
            // multiplication of secondPart and thirdPart
            //
            if (secondPart == null || thirdPart == null) return null;
            // The volume is (pi/12) * D^2 * (3 * length + 2 * coneHeight). This overload takes
            // coneHeight and is distinct from the two-argument GetFlatEllipticalDiameter.
            return secondPart * thirdPart;
        }

        /// <summary>
        /// Calculates the prime flat elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the prime flat elliptical diameter</returns>
        private static double? GetPrimeFlatEllipticalDiameter(double? length, double? resultDiameter, double? coneHeight)
        {

            const double primeTangent = -Math.PI / 6;
            double? firstPart = primeTangent * resultDiameter;

            const double firstIndexLental = 3.0;
            double? firstProductA = firstIndexLental * length;


            const double secondIndexConeHeight = 2.0;
            double? firstProductB = secondIndexConeHeight * coneHeight;


            double? secondPart = firstProductA + firstProductB;
            //
            // multiplication of firstPart and secondPart
            //
            if (firstPart == null || secondPart == null) return null;
            // -(pi/6) * D * (3 * length + 2 * coneHeight) is the negated derivative of the
            // overload above.
            return firstPart * secondPart;
        }

        /// <summary>
        /// Calculates the flat toros diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the flat toros diameter</returns>
        public static double? CalculateFlatTorisphericalDiameter(double? length, double? volume, double? fD, double? kD)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            // fD and kD are required here, because a null from CalculateToriValue would otherwise
            // end every iteration with null.
            if (x1 == null || fD == null || kD == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetFlatTorisphericalDiameter(length, x1, fD, kD);
                double? denominator = GetPrimeFlatTorisphericalDiameter(length, x1, fD, kD);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the flat torispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the flat torispherical diameter</returns>
        private static double? GetFlatTorisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            const double sideValue = Math.PI;
            double? firstPart = sideValue * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double lentalDiamter = 4.0;
            double? thirdPart = length / lentalDiamter;

            double? firstProduct = CalculateToriValue(fD, kD);
            //
            // multiplication of firstProduct and resultDiameter
            //
            double? secondProduct;
            if (firstProduct == null || resultDiameter == null)
            {
                secondProduct = null;
            }
            else
            {
                secondProduct = firstProduct * resultDiameter;
            }
            double? fourthPart = thirdPart + secondProduct;
            //
            // multiplication of secondPart and fourthPart
            //
            if (secondPart == null || fourthPart == null) return null;
            // The volume is pi * D^2 * (length / 4 + T * D), where T comes from
            // CalculateToriValue. That is the cylinder pi * D^2 * length / 4 plus one
            // torispherical head pi * T * D^3.
            return secondPart * fourthPart;
        }

        /// <summary>
        /// Calculates the prime flat torispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the prime flat torispherical diameter</returns>
        private static double? GetPrimeFlatTorisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            const double primeTangent = Math.PI;
            double? firstPart = -(primeTangent * resultDiameter / 2);

            const double lentalDiamter = 6.0;
            double? firstProduct = lentalDiamter * CalculateToriValue(fD, kD);
            //
            // multiplication of firstProduct and resultDiameter
            //
            double? secondPart;
            if (firstProduct == null || resultDiameter == null)
            {
                secondPart = null;
            }
            else
            {
                secondPart = firstProduct * resultDiameter;
            }

            double? thirdPart = length + secondPart;
            //
            // multiplication of firstPart and thirdPart
            //
            if (firstPart == null || thirdPart == null) return null;
            // -(pi/2) * D * (length + 6 * T * D) is the negated derivative of pi * D^2 * (length /
            // 4 + T * D).
            return firstPart * thirdPart;
        }

        /// <summary>
        /// Calculates the toros elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the toros elliptical diameter</returns>
        public static double? CalculateTorisphericalEllipticalDiameter(double? length, double? volume, double? fD, double? kD)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            // Only kD is checked up front. A null fD makes CalculateToriValue return null, and the
            // first step then returns null.
            if (x1 == null || kD == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetTorisphericalEllipticalDiameter(length, x1, fD, kD);
                double? denominator = GetPrimeTorisphericalEllipticalDiameter(length, x1, fD, kD);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the torispherical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the torispherical elliptical diameter</returns>
        private static double? GetTorisphericalEllipticalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            const double sideValue = Math.PI;
            double? firstPart = sideValue * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double lentalDiamter = 4000.0 / 1000;
            double? thirdPart = length / lentalDiamter;

            double? firstProduct = CalculateToriValue(fD, kD);
            //
            // multiplication of firstProduct and resultDiameter
            //
            double? secondProduct;
            if (firstProduct == null || resultDiameter == null)
            {
                secondProduct = null;
            }
            else
            {
                secondProduct = firstProduct * resultDiameter;
            }
            double? fourthPart = thirdPart + secondProduct;
            const double forthIndex = 24.0;
            double? fifthPart = resultDiameter / forthIndex;

            double? sixthPart = fourthPart + fifthPart;
            //
            // multiplication of secondPart and sixthPart
            //
            if (secondPart == null || sixthPart == null) return null;
            // The volume is pi * D^2 * (length / 4 + T * D + D / 24), which is the cylinder plus a
            // torispherical head and an elliptical head (pi * D^3 / 24).
            return secondPart * sixthPart;
        }

        /// <summary>
        /// Calculates the prime torispherical elliptical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the prime torispherical elliptical diameter</returns>
        private static double? GetPrimeTorisphericalEllipticalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            const double primeTangent = Math.PI;
            double? firstPart = -(primeTangent * resultDiameter / 8);

            const double lentalDiamter = 4.0;
            double? firstProduct = lentalDiamter * length;

            const double forthIndex = 24.0;
            double? secondPart = forthIndex * CalculateToriValue(fD, kD);
            //
            // multiplication of secondPart and resultDiameter
            //
            double? secondProduct;
            if (secondPart == null || resultDiameter == null)
            {
                secondProduct = null;
            }
            else
            {
                secondProduct = secondPart * resultDiameter;
            }

            double? thirdPart = firstProduct + secondProduct + resultDiameter;
            //
            // multiplication of firstPart and thirdPart
            //
            if (firstPart == null || thirdPart == null) return null;
            // -(pi/8) * D * (4 * length + 24 * T * D + D) is the negated derivative of the
            // torispherical-elliptical volume.
            return firstPart * thirdPart;
        }

        /// <summary>
        /// Calculates the torispherical hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the torispherical hemispherical diameter</returns>
        public static double? CalculateTorisphericalHemisphericalDiameter(double? length, double? volume, double? fD, double? kD)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            if (x1 == null || kD == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetTorisphericalHemisphericalDiameter(length, x1, fD, kD);
                double? denominator = GetPrimeTorisphericalHemisphericalDiameter(length, x1, fD, kD);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the torispherical hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the torispherical hemispherical diameter</returns>
        private static double? GetTorisphericalHemisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            const double sideValue = Math.PI;
            double? firstPart = sideValue * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double lentalDiamter = 4000.0 / 1000;
            double? thirdPart = length / lentalDiamter;

            double? firstProduct = CalculateToriValue(fD, kD);
            //
            // multiplication of firstProduct and resultDiameter
            //
            double? secondProduct;
            if (firstProduct == null || resultDiameter == null)
            {
                secondProduct = null;
            }
            else
            {
                secondProduct = firstProduct * resultDiameter;
            }
            double? fourthPart = thirdPart + secondProduct;
            const double forthIndex = 12.0;
            double? fifthPart = resultDiameter / forthIndex;

            double? sixthPart = fourthPart + fifthPart;
            //
            // multiplication of secondPart and sixthPart
            //
            if (secondPart == null || sixthPart == null) return null;
            // The volume is pi * D^2 * (length / 4 + T * D + D / 12), which is the cylinder plus a
            // torispherical head and a hemispherical head.
            return secondPart * sixthPart;
        }

        /// <summary>
        /// Calculates the prime torispherical hemispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the prime torispherical hemispherical diameter</returns>
        private static double? GetPrimeTorisphericalHemisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            const double primeTangent = Math.PI;
            double? firstPart = -(primeTangent * resultDiameter / 4);

            const double lentalDiamter = 2.0;
            double? firstProduct = lentalDiamter * length;

            const double tangentBase = 12.0;
            double? secondPart = tangentBase * CalculateToriValue(fD, kD);
            //
            // multiplication of secondPart and resultDiameter
            //
            double? secondProduct;
            if (secondPart == null || resultDiameter == null)
            {
                secondProduct = null;
            }
            else
            {
                secondProduct = secondPart * resultDiameter;
            }

            double? thirdPart = firstProduct + secondProduct + resultDiameter;
            //
            // multiplication of firstPart and thirdPart
            //
            if (firstPart == null || thirdPart == null) return null;
            // -(pi/4) * D * (2 * length + 12 * T * D + D) is the negated derivative of the
            // torispherical-hemispherical volume.
            return firstPart * thirdPart;
        }

        /// <summary>
        /// Calculates the torispherical conical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the torispherical conical diameter</returns>
        public static double? CalculateTorisphericalConicalDiameter(double? length, double? volume, double? fD, double? kD, double? coneHeight)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            if (x1 == null || kD == null || coneHeight == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetTorisphericalConicalDiameter(length, x1, fD, kD, coneHeight);
                double? denominator = GetPrimeTorisphericalConicalDiameter(length, x1, fD, kD, coneHeight);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the torispherical conical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the torispherical conical diameter</returns>
        private static double? GetTorisphericalConicalDiameter(double? length, double? resultDiameter, double? fD, double? kD, double? coneHeight)
        {
            const double sideValue = Math.PI;
            double? firstPart = sideValue * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double lentalDiamter = 4000.0 / 1000;
            double? thirdPart = length / lentalDiamter;

            double? firstProduct = CalculateToriValue(fD, kD);
            //
            // multiplication of firstProduct and resultDiameter
            //
            double? secondProduct;
            if (firstProduct == null || resultDiameter == null)
            {
                secondProduct = null;
            }
            else
            {
                secondProduct = firstProduct * resultDiameter;
            }
            double? fourthPart = thirdPart + secondProduct;
            const double forthIndex = 12.0;
            double? fifthPart = coneHeight / forthIndex;

            double? sixthPart = fourthPart + fifthPart;
            //
            // multiplication of secondPart and sixthPart
            //
            if (secondPart == null || sixthPart == null) return null;
            // The volume is pi * D^2 * (length / 4 + T * D + coneHeight / 12), which is the
            // cylinder plus a torispherical head and a cone (pi * D^2 * coneHeight / 12).
            return secondPart * sixthPart;
        }

        /// <summary>
        /// Calculates the prime torispherical conical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <param name="coneHeight">the cone height</param>
        /// <returns>the prime torispherical conical diameter</returns>
        private static double? GetPrimeTorisphericalConicalDiameter(double? length, double? resultDiameter, double? fD, double? kD, double? coneHeight)
        {
            const double primeTangent = Math.PI;
            double? firstPart = -(primeTangent * resultDiameter / 6);

            const double lentalDiamter = 3.0;

            const double sextPartBase = 1.0;
            double? secondPart = sextPartBase * coneHeight;

            const double sixthPartBase = 6.0;
            double? thirdPart = sixthPartBase * CalculateToriValue(fD, kD);
            //
            // multiplication of thirdPart and resultDiameter
            //
            double? mutiplyProduct;
            if (thirdPart == null || resultDiameter == null)
            {
                mutiplyProduct = null;
            }
            else
            {
                mutiplyProduct = thirdPart * resultDiameter;
            }

            double? fourthPart;
            if (length == null || mutiplyProduct == null)
            {
                fourthPart = null;
            }
            else
            {
                fourthPart = lentalDiamter * (length + mutiplyProduct);
            }

            double? fifthPart = secondPart + fourthPart;
            //
            // multiplication of firstPart and fifthPart
            //
            if (firstPart == null || fifthPart == null) return null;
            // -(pi/6) * D * (coneHeight + 3 * (length + 6 * T * D)) is the negated derivative
            // of the torispherical-conical volume.
            return firstPart * fifthPart;
        }

        /// <summary>
        /// Calculates the torispherical torispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="volume">the volume</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the torispherical torispherical diameter</returns>
        public static double? CalculateTorisphericalTorisphericalDiameter(double? length, double? volume, double? fD, double? kD)
        {
            double errorTolerance = 0.00001;
            double maximumNumberOfIterations = 1000;
            int numberOfIterations = 0;

            double? x1 = CalculateFlatFlatDiameter(length, volume);
            double? x0;
            double? delta;

            if (x1 == null || kD == null)
            {
                return null;
            }
            else
            {
                x0 = 0;
            }

            while ((numberOfIterations <= maximumNumberOfIterations) && (Math.Abs(x1.Value - x0.Value) > errorTolerance))
            {
                x0 = x1;
                double? y = x1;
                double? numerator = volume - GetTorisphericalTorisphericalDiameter(length, x1, fD, kD);
                double? denominator = GetPrimeTorisphericalTorisphericalDiameter(length, x1, fD, kD);
                delta = numerator / denominator;
                if (y == null || delta == null) return null;
                x1 = y - delta;
                numberOfIterations++;
            }

            if (Math.Abs(x1.Value - x0.Value) <= errorTolerance) { return x1; }
            else { return null; }
        }

        /// <summary>
        /// Calculates the torispherical torispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the torispherical torispherical diameter</returns>
        private static double? GetTorisphericalTorisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            const double sideValue = Math.PI;
            double? firstPart = sideValue * resultDiameter;
            double? secondPart = firstPart * resultDiameter;

            const double lentalDiamter = 4000.0 / 1000;
            double? thirdPart = length / lentalDiamter;

            const double secondProductValue = 2.0;
            double? firstProduct = CalculateToriValue(fD, kD);
            //
            // multiplication of secondProductValue and firstProduct
            //
            double? secondProduct;
            if (firstProduct == null)
            {
                secondProduct = null;
            }
            else
            {
                secondProduct = secondProductValue * firstProduct;
            }
            //
            // multiplication of secondProduct and resultDiameter
            //
            double? fourthPart;
            if (secondProduct == null || resultDiameter == null)
            {
                fourthPart = null;
            }
            else
            {
                fourthPart = secondProduct * resultDiameter;
            }
            double? fifthPart = thirdPart + fourthPart;
            //
            // multiplication of secondPart and fifthPart
            //
            if (secondPart == null || fifthPart == null) return null;
            // The volume is pi * D^2 * (length / 4 + 2 * T * D), which is the cylinder plus two
            // torispherical heads.
            return secondPart * fifthPart;
        }

        /// <summary>
        /// Calculates the prime torispherical torispherical diameter
        /// </summary>
        /// <param name="length">the length</param>
        /// <param name="resultDiameter">the result diameter</param>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the prime torispherical torispherical diameter</returns>
        private static double? GetPrimeTorisphericalTorisphericalDiameter(double? length, double? resultDiameter, double? fD, double? kD)
        {
            const double primeTangent = Math.PI;
            double? firstPart = -(primeTangent * resultDiameter / 2);

            const double lentalDiamter = 12.0;
            double? firstProduct = lentalDiamter * CalculateToriValue(fD, kD);
            //
            // multiplication of firstProduct and resultDiameter
            //
            double? secondPart;
            if (firstProduct == null || resultDiameter == null)
            {
                secondPart = null;
            }
            else
            {
                secondPart = firstProduct * resultDiameter;
            }

            double? thirdPart = length + secondPart;
            //
            // multiplication of firstPart and thirdPart
            //
            if (firstPart == null || thirdPart == null) return null;
            // -(pi/2) * D * (length + 12 * T * D) is the negated derivative of pi * D^2 * (length
            // / 4 + 2 * T * D).
            return firstPart * thirdPart;
        }



        /// <summary>
        /// Calculates the tori value
        /// </summary>
        /// <param name="fD">F * D</param>
        /// <param name="kD">K * D</param>
        /// <returns>the tori value</returns>
        private static double? CalculateToriValue(double? fD, double? kD)
        {
            if (fD == null || kD == null)
            {
                return null;
            }
            // This is the same angle as in CalculateTorisphericalVolume, but the divisor is
            // clamped at 0.00001 rather than 0.001. The two methods therefore disagree only when 2
            // * (fD - kD) lies between those bounds. An Asin argument outside [-1, 1] gives NaN,
            // and every Newton solver that uses this value then returns null.
            double tryAngle = Math.Asin((1 - 2 * kD.Value) / Math.Max(2 * (fD.Value - kD.Value), 0.00001));
            double squareKD = kD.Value * kD.Value;
            double cubedKD = squareKD * kD.Value;

            double sine = Math.Sin(tryAngle);
            double cosine = Math.Cos(tryAngle);
            double squareSine = sine * sine;
            double squareCosine = cosine * cosine;
            double cubedCosine = squareCosine * cosine;
            // All terms here are dimensionless and depend only on fD, kD and the angle. Callers
            // multiply the result by pi * D^3, so it must stay free of the diameter.
            double firstPart = (fD.Value * fD.Value * fD.Value / 6) * (1 - 3 * Math.Cos(tryAngle) + 3 * squareCosine - cubedCosine + 3 * squareSine - 3 * Math.Cos(tryAngle) * squareSine);
            double secondPart = (Math.Cos(tryAngle) / 4) * (kD.Value - 4 * squareKD + 4 * cubedKD);
            double thirdPart = cubedKD * Math.Cos(tryAngle) * (squareSine + 2 * squareCosine / 3);
            double fourthPart = Math.Cos(tryAngle) * Math.Sin(tryAngle) * (squareKD / 2 - cubedKD);
            double fifthPart = (Math.Asin(Math.Cos(tryAngle)) / 2) * (squareKD - 2 * cubedKD);
            // Example: fD = 1, kD = 0.1 gives an angle near 0.4606 rad. The sum is a fixed number
            // that the torispherical Get/GetPrime pairs use as T in pi * D^2 * (T * D) and its
            // slope.
            return firstPart + secondPart + thirdPart + fourthPart + fifthPart;
        }

        public static void ConvertUnit(int row, double value, String fromUnit, String toUnit, out double result)
        {
            // The result is whatever the conversor returns for this row and these unit names. The
            // out parameter is always assigned before return.
            result = BelneLia.LanroVex.Reactor.UnitConversor.Conversor.convertValueFromTo(value, row, fromUnit, toUnit);
        }


    }

}
