/*
 * Keeps a graph's scooters in a list whose Add, Remove and Clear also mark the owning graph as
 * needing a refresh. The graph is held through a WeakReference, so the collection does not keep it
 * alive. These members hide the List methods rather than override them, so calls made through a
 * List<IGraphScooter> reference set no flag.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Plot
{
    public class GraphScooterCollection : List<IGraphScooter>, IGraphScooterCollection
    {
        WeakReference _graphWR;
        /// <summary>
        /// Null when there is no reference, as after the private constructor, or when the graph has
        /// been collected.
        /// </summary>
        private Graph _graph
        {
            get
            {
                if (_graphWR == null)
                {
                    return null;
                }
                return _graphWR.Target as Graph;
            }
        }

        private GraphScooterCollection()
            : base()
        {
        }

        public GraphScooterCollection(Graph graph)
            : base()
        {
            _graphWR = new WeakReference(graph);
        }

        public new void Add(IGraphScooter item)
        {
            base.Add(item);
            _graph.RefreshRequired = true;
        }

        public new bool Remove(IGraphScooter item)
        {
            // The graph is flagged before removal, so it is flagged even if the item was not in
            // the list.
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
