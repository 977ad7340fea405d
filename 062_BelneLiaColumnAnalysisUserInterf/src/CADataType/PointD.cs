/*
 * Holds a 2-D point whose coordinates must not be negative, and can unzip an array of such points
 * into separate X and Y arrays.
 */
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public class PointD
    {
        private double _X;
        private double _Y;

        public PointD() { X = 0; Y = 0; }

        public PointD(double x, double y)
        { X = x; Y = y; }

        public double X
        {
            get { return _X; }
            set
            {
                // A small tolerance lets values just below zero through unchanged: -0.0000001 is
                // stored as is, while -0.00001 throws.
                if (value < (-0.000001))
                {
                    throw new ArgumentOutOfRangeException("X", "X value should not be less than 0");
                }
                _X = value;
            }
        }

        public double Y
        {
            get { return _Y; }
            set
            {
                if (value < (-0.000001))
                {
                    throw new ArgumentOutOfRangeException("Y", "Y point value should not be less than 0");
                }
                _Y = value;
            }
        }

        /// <summary>
        /// Index i of both output arrays comes from points[i], so the arrays stay parallel. An
        /// empty input gives two empty arrays.
        /// </summary>
        public static void SplitPointDArray(PointD[] points, out double[] X, out double[] Y)
        {
            X = new double[points.Length];
            Y = new double[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                X[i] = points[i].X;
                Y[i] = points[i].Y;
            }
        }
    }
}
