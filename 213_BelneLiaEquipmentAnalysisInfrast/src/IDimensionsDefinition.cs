using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Represents a dimension created from a combination of quanitity dimensions in different orders
    /// </summary>
    public interface IDimensionsDefinition
    {
        /// <summary>
        /// Gets the order for the supplied quantity dimension, or zero if the receiver has no
        /// dependence on that quantity dimension.  In negative orders, the quantity dimension is
        /// in the denominator
        /// </summary>
        /// <param name="qd">the quantity dimension in question</param>
        /// <returns>the order</returns>
        int this[IQuantityDimension qd] { get; }

        /// <summary>
        /// Gets an enumerator enumerating over the quantity dimensions with non-zero orders
        /// </summary>
        System.Collections.Generic.IEnumerable<IQuantityDimension> NonZeroDimensions { get; }
    }
}
