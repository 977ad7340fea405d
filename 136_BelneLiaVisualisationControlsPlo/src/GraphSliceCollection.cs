/*
 * Keeps a graph's slices in a list and marks the graph for refresh whenever Add, Remove or Clear
 * is called on this type.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Plot
{
    public class GraphSliceCollection : List<IGraphSlice>, IGraphSliceCollection
    {
        private WeakReference _graphWR;

        private GraphSliceCollection()
        {
        }

        public GraphSliceCollection(Graph graph)
        {
            _graphWR = new WeakReference(graph);
        }

        private Graph _graph
        {
            get { return (_graphWR == null) ? null : (_graphWR.Target as Graph); }
        }

        /// <summary>
        /// These hide the List methods rather than override them, so a call made through a
        /// List&lt;IGraphSlice&gt; reference skips the refresh flag.
        /// </summary>
        public new void Add(IGraphSlice item)
        {
            base.Add(item);
            _graph.RefreshRequired = true;            
        }

        public new bool Remove(IGraphSlice item)
        {
            // The flag is set even when the item is not in the list.
            _graph.RefreshRequired = true;       
            return base.Remove(item);      
        }

        public new void Clear()
        {
            base.Clear();
            _graph.RefreshRequired = true;
        }
    }
}
