/*
 * Describes a "ROM" rule as a pair of numeric bounds; it keeps the base length of 0 and empty
 * input array, and serializes itself whole.
 */
using Newtonsoft.Json;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class ROMRule : RuleContentBase
    {
        public double lower_bound
        {
            get;
            set;
        }

        public double upper_bound
        {
            get;
            set;
        }

        public override string ToJasonString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public ROMRule() : base()
        {
            RuleType = "ROM";
        }
    }
}
