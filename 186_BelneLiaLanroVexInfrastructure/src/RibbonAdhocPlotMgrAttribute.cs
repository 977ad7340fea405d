using System;

namespace BelneLia.LanroVex.Infrastructure {
    /// <summary>
    /// Attribute to decorate classes that declare the ribbon exported handler keys for each
    /// IPlotWriz2 type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RibbonAdhocPlotMgrAttribute : Attribute {
        /// <summary>
        /// Name of the unique export entity used to identify this plot manager ribbon handler.
        /// This value should match the exactly to the 'HandlerKey' value in the adhoc menu editor.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Target type for the ribbon handler.
        /// </summary>
        public Type TargetType { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonAdhocPlotMgrAttribute"/> class.
        /// </summary>
        /// <param name="name">Unique export entity name</param>
        /// <param name="targetType">Target type.</param>
        public RibbonAdhocPlotMgrAttribute(string name, Type targetType) {
            // An empty name is rejected because it has to match the HandlerKey exactly to locate
            // the handler.
            if (string.IsNullOrEmpty(name))
                throw new ArgumentException("Parameter name cannot be null or empty.");
            if (targetType == null)
                throw new ArgumentNullException("targetType");

            Name = name;
            TargetType = targetType;
        }
    }

}
