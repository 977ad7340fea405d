// Stands in for the PSV sizing engine's standard orifice table (PSVSizingEngine.OrificeSelection).
using System.Collections.Generic;

namespace PSVSizingEngine
{
    /// <summary>One orifice of a table: its letter, its effective area (in the table's unit) and whether a user added it.</summary>
    public class OrificeSpecification
    {
        public string Designation { get; set; }
        public double Area { get; set; }
        public bool IsUser { get; set; }
    }

    public class OrificeSelection
    {
        // API 526 effective orifice areas, in2.
        private static readonly string[] Letters = { "D", "E", "F", "G", "H", "J", "K", "L", "M", "N", "P", "Q", "R", "T" };
        private static readonly double[] AreasIn2 = { 0.110, 0.196, 0.307, 0.503, 0.785, 1.287, 1.838, 2.853, 3.60, 4.34, 6.38, 11.05, 16.0, 26.0 };

        /// <summary>The API 526 standard orifices in ascending area, in the given small-area unit (in2, mm2, else cm2).</summary>
        public static IList<OrificeSpecification> APIStandardOrifice(string areaUnit)
        {
            double factor = areaUnit == "in2" ? 1.0 : areaUnit == "mm2" ? 645.16 : 6.4516;
            var list = new List<OrificeSpecification>();
            for (int i = 0; i < Letters.Length; i++)
                list.Add(new OrificeSpecification { Designation = Letters[i], Area = AreasIn2[i] * factor });
            return list;
        }
    }
}
