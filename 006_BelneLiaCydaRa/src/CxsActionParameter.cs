using System;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Represents a method argument.
    /// </summary>
    [Serializable()]
    public class CxsActionParameter
    {
        /// <summary>Gets or sets the name.</summary>
        /// <value>The name.</value>
        public String Name { get; set; }

        /// <summary>Gets or sets the summary.</summary>
        /// <value>The summary.</value>
        public String Summary { get; set; }

        /// <summary>Gets or sets the type of the parameter.</summary>
        /// <value>The type of the parameter.</value>
        public Type ParameterType { get; set; }

        /// <summary>Gets or sets a value indicating whether this <see cref="CxsActionParameter"/> is optional.</summary>
        /// <value><c>true</c> if optional; otherwise, <c>false</c>.</value>
        public Boolean Optional { get; set; }
    }
}
