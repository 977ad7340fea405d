/*
 * Plain data holder for a named, tagged variable with units and a numeric lower and upper bound.
 */
namespace BelneLia.MultiCase.Core.DomainModels
{
    public class ROMVariable
    {
        public string name { get; set; }

        public string tag { get; set; }

        public string units { get; set; }

        public double lower_bound { get; set; }

        public double upper_bound { get; set; }

    }
}
