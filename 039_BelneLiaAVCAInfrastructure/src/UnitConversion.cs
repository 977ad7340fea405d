/*
 * Holds a unit name, two numbers A and B, and a format string, all set through properties.
 */
namespace BelneLia.AVCA.Infrastructure
{
    public class UnitConversion
    {
        public string UnitName { get; set; }
        public double A { get; set; }
        public double B { get; set; }
        public string Format { get; set; }

        public UnitConversion()
        {

        }

    }
}
