using System.Collections.Generic;

namespace BelneLia.CydaRa.CxsViewModel.ViewDataV2
{
    /// <summary>
    /// Define a generic interface for HAPP Data node
    /// </summary>
    public interface IHappDataNode
    {
        /// <summary>
        /// Name (the head line of the node)
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// The first positioned text other than Name
        /// </summary>
        object Value { get; set; }

        /// <summary>
        /// The number of direct node items (HappDataChildNode)
        /// </summary>
        int ChildrenCount { get; }

        /// <summary>
        /// All the direct node items (HappDataChildNode) as children
        /// </summary>
        IEnumerable<IHappDataNode> Children { get; }

        /// <summary>
        /// Get attribute value
        /// </summary>
        /// <param name="nodeAttribute">The attribute to read</param>
        /// <returns>The requested attribute value</returns>
        object GetAttributeValue(HappDataNodeAttribute nodeAttribute);

        /// <summary>
        /// Set specified attribute with specified value
        /// </summary>
        /// <param name="nodeAttribute">The attribute to set</param>
        /// <param name="value">The value to assign</param>
        void SetAttributeValue(HappDataNodeAttribute nodeAttribute, object value);

        /// <summary>
        /// Create as new child and append to the end of the children
        /// </summary>
        /// <returns>The newly created child</returns>
        IHappDataNode AppendNewChild();

        /// <summary>
        /// Remove a child at specified index
        /// </summary>
        /// <param name="index">The index to be removed</param>
        void RemoveChild(int index);

        /// <summary>
        /// Remove all children
        /// </summary>
        void ClearChildren();
    }
}
