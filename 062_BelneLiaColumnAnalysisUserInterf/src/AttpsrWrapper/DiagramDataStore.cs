/*
 * Holds diagram points as x/y pairs in one list, PointArray, which starts empty; each add method
 * appends at the end, in call order, without sorting or clearing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    public class DiagramDataStore
    {
        public List<PairDouble> PointArray { get; set; }

        public DiagramDataStore()
        {
            PointArray = new List<PairDouble>();
        }


        public void AddPoint(double x, double y)
        {
            PointArray.Add(new PairDouble(x, y));
        }

        /// <summary>
        /// Pairs values by index while walking valL, so {1, 2} with {5, 6} adds (1, 5) then (2, 6);
        /// a null list throws before anything is added.
        /// </summary>
        public void AddPoints(List<double> valL, List<double> valY)
        {
            if (valL == null || valY == null || valY.Count != valY.Count)
            {
                throw new ArgumentOutOfRangeException();
            }
            for (int i = 0; i < valL.Count; i++)
            {
                PointArray.Add(new PairDouble(valL[i], valY[i]));
            }
        }

        public void AddLine(List<PairDouble> line)
        {
            PointArray.AddRange(line);
        }
    }

    public class PairDouble
    {
        public PairDouble(double x, double y)
        {
            this.x = x;
            this.y = y;
        }


        public double x { get; set; }
        public double y { get; set; }
    }
}
