/*
 * Base rule content: subclasses set RuleType, while the defaults return length 0, an empty input
 * array and an empty string for JSON.
 */
using Newtonsoft.Json;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class RuleContentBase
    {
        public string RuleType
        {
            get;
            set;
        }

        public virtual int Length()
        {
            return 0;
        }

        public virtual double[] CreateInputArray()
        {
            return new double[0];
        }

        public virtual string ToJasonString()
        {
            return string.Empty;
        }
    }
}
