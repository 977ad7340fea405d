using System.Collections.Generic;

namespace BelneLia.InfoPlus21.CustomControls
{
    /// <summary>
    /// Helper class for internal use only.
    /// </summary>
    /// <stable>True</stable>
    internal sealed class SearchInfo
    {
        /// <summary>
        /// Gets or sets the tagname to search for.
        /// </summary>
        /// <value>The tagname.</value>
        /// <stable>True</stable>
        public string TagName { get; set; }

        /// <summary>
        /// Gets or sets the ADSA hosts list.
        /// </summary>
        /// <value>The hosts list</value>
        /// <stable>True</stable>
        public List<string> Hosts { get; set; }
    }
}
