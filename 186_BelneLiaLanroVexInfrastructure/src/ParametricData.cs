using System.Collections.Generic;
using System.Linq;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Process the Parametric plot data related action
    /// </summary>
    public class ParametricData
    {
        /// <summary>
        /// Curves are numbered by the order in which their parameter value is first seen;
        /// m_curve_num maps each point index to its curve number.
        /// </summary>
        private int m_ncurve;
        //No of curves
        private List<double> m_par_value;
        // parameteric variable information - associated value
        private int m_size;
        //No of arrays of index
        private List<long> m_curve_num;
        // Index for each points

        /// <summary>
        ///	Constructor for the Class
        /// </summary>
        public ParametricData()
        {
            m_ncurve = 0;
            m_size = 0;
            m_par_value = new List<double>();
            m_curve_num = new List<long>();
        }

        /// <summary>
        ///	Adds the plot data to the object 
        /// </summary>
        public void AddData(long loc, double par_value)
        {
            int i;
            for (i = 0; i < m_ncurve; i++)
            {
                double ditem = m_par_value[i];
                // Parameter values are matched by exact double equality, so values that differ
                // only by rounding become separate curves.
                if (m_par_value[i] == par_value) break;
            }

            if (i == m_ncurve)
            {
                //     new one, no match was found !
                m_ncurve++;
                if (m_par_value.Count <= i)
                {
                    m_par_value.Add(par_value);
                }
                else
                {
                    m_par_value[i] = par_value;
                }
            }

            // Indices skipped between the old size and loc are filled with curve 0. For example,
            // with size 2 and loc 5, indices 2 to 4 get 0, index 5 gets the curve, and the size
            // becomes 6.
            if (loc >= m_size)
            {
                while (m_size < loc)
                {
                    if (m_curve_num.Count <= m_size)
                    {
                        m_curve_num.Add(0);
                    }
                    else
                    {
                        m_curve_num[m_size] = 0;
                    }

                    m_size++;
                }

                m_size = (int)loc + 1;
            }

            // Casting to int assumes loc fits in an int; a negative loc fails at this point.
            if (m_curve_num.Count <= (int)loc)
            {
                m_curve_num.Add(i);
            }
            else
            {
                m_curve_num[(int)loc] = i;
            }
        }

        /// <summary>
        ///	sets the curve number for the data points
        /// </summary>
        public void AddData2(long loc, double par_value)
        {
            int i;
            bool foundMatch = false;
            for (i = 0; i < m_ncurve; i++)
            {
                // The search stops at the first curve whose parameter value matches, so i is that
                // curve's number. This method stores the curve number at index loc in m_curve_num.
                if (m_par_value[i] == par_value)
                {
                    foundMatch = true;
                    break;
                }
            }
            if (!foundMatch)
            {
                //     new one, no match was found !
                m_ncurve++;
                m_par_value.Add(par_value);
            }

            if (loc >= m_size)
            {
                while (m_size < loc)
                {
                    m_curve_num.Add(0);
                    m_size++;
                }

                m_size = (int)loc + 1;
            }

            if (m_curve_num.Count <= (int)loc)
            {
                m_curve_num.Add(i);
            }
            else
            {
                m_curve_num[(int)loc] = i;
            }
        }

        /// <summary>
        ///	returns the No of Curves for Parameteric data
        /// </summary>
        public long GetNCurve()
        {
            return m_ncurve;
        }

        /// <summary>
        ///	Gets the particular curve number
        /// </summary>
        public long GetCurve(long loc)
        {
            // Out-of-range locations give curve 0 rather than throwing.
            return loc < 0 || loc >= m_size || loc > m_curve_num.Count() ? 0 : m_curve_num[(int)loc];
        }

        /// <summary>
        ///	Gets the associated parameter value 
        /// </summary>
        public double GetParValue(long ncurve)
        {
            // Out-of-range curve numbers give NaN rather than throwing.
            return ncurve < 0 || ncurve >= m_ncurve || ncurve > m_par_value.Count() ? double.NaN : m_par_value[(int)ncurve];
        }
    }
}
