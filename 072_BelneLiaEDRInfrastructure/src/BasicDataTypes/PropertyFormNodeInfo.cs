

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{   
 
    /// <summary>
    /// Information related to a property form
    /// </summary>
    public class PropertyFormNodeInfo : FormNodeInfo
    {
        /// <summary>
        /// Name and key go to the base unchanged. StreamNumber and ViewType keep their default
        /// values until set.
        /// </summary>
        public PropertyFormNodeInfo(string name, string key) : base(name, key)
        {
        }

        public int StreamNumber { get; set; }

        public PropertyViewTypes ViewType { get; set; }
    }
}
