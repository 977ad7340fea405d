using System;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>Concrete collecton class for managing graph slices on an <see cref="Graph"/></summary>
    public class GraphSliceCollection : List<IGraphSlice>, IGraphSliceCollection
    {
        private Graph _graph;

        /// <summary>
        /// The parameterless constructor is private so that every collection has a graph to mark
        /// dirty.
        /// </summary>
        private GraphSliceCollection()
        {}

        /// <summary>CTOR</summary>
        /// <param name="graph">The graph containing this slice collection</param>
        public GraphSliceCollection(Graph graph)
        {
            _graph = graph;
        }

        /// <summary>Adds a slice to the end of the <see cref="GraphSliceCollection"/>.</summary>
        /// <param name="item">The <see cref="IGraphSlice"/> to add.</param>
        public new void Add(IGraphSlice item)
        {
            base.Add(item);
            _graph.RefreshRequired = true;
        }

        /// <summary>Removes the first occurrence of a specific object from the <see cref="T:System.Collections.Generic.List`1"></see>.</summary>
        /// <returns>Returns true if the item was successfully removed, false otherwise.</returns>
        /// <param name="item">The <see cref="IGraphSlice"/> to remove from the <see cref="GraphSliceCollection"/>.</param>
        public new Boolean Remove(IGraphSlice item)
        {
            // The graph is marked even when the item is not found and nothing is removed.
            _graph.RefreshRequired = true;
            return base.Remove(item);
        }

        /// <summary>Removes all <see cref="IGraphSlice"/> elements from the <see cref="GraphSliceCollection"/>.</summary>
        public new void Clear()
        {
            base.Clear();
            _graph.RefreshRequired = true;
        }
    }
}
