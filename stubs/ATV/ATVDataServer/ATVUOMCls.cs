// Stand-in for the EDR engine's unit table of one quantity: the unit names (row 1 of Coef) and the conversion
// value in SI = factor * value + offset. The first unit is the SI unit.
using System;
using System.Globalization;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public class ATVUOMCls : IATVUOMCls
    {
        private readonly string[] names;
        private readonly double[] factors;
        private readonly double[] offsets;

        public ATVUOMCls(string[] names, double[] factors, double[] offsets)
        {
            this.names = names;
            this.factors = factors;
            this.offsets = offsets;
        }

        /// <summary>Row 0 the factors, row 1 the names, row 2 the offsets.</summary>
        public object Coef
        {
            get
            {
                object[,] coef = new object[3, names.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    coef[0, i] = factors[i];
                    coef[1, i] = names[i];
                    coef[2, i] = offsets[i];
                }

                return coef;
            }
        }

        public int Count { get { return names.Length; } }

        /// <summary>The unit of each unit set (SI first).</summary>
        public short[] DefaultUOM { get { return new short[] { 0, 0, 0 }; } }

        public string Name(int index)
        {
            return index >= 0 && index < names.Length ? names[index] : string.Empty;
        }

        public short GetUOMIndex(string unit)
        {
            return (short)Array.FindIndex(names, n => string.Equals(n, unit, StringComparison.OrdinalIgnoreCase));
        }

        public double ConvertUnit(double value, int fromUnit, int toUnit)
        {
            if (fromUnit < 0 || toUnit < 0 || fromUnit == toUnit)
            {
                return value;
            }

            double si = value * factors[fromUnit] + offsets[fromUnit];
            return (si - offsets[toUnit]) / factors[toUnit];
        }

        public string Trim_Renamed(double value, int unit, bool pureSI)
        {
            return Math.Round(value, 6).ToString("G6", CultureInfo.CurrentCulture);
        }
    }
}
