using System.Collections.Generic;

namespace BelneLia.IntegratedUI.Controls.Plot {
    /// <summary>
    /// A type-safe list of <see cref="IGraphScooter"/> objects used by the <see cref="Graph"/> class
    /// to maintain a lists of <see cref="GraphScooter"/> objects referenced by the graph.
    /// This class contains default implementations for all methods and properties defined in
    /// the <see cref="IGraphScooterCollection"/> interface.
    /// </summary>
    public class GraphScooterCollection : List<IGraphScooter>, IGraphScooterCollection {
        /// <summary>
        /// A reference to the <see cref="Graph"/> that owns this <see cref="GraphScooterCollection"/> object.
        /// </summary>
        private Graph _graph;

        /// <summary>
        /// Thow away default constructor. Can't have one of these without the required reference to the graph.
        /// </summary>
        private GraphScooterCollection() { 
        }

        /// <summary>
        /// Creates a new <see cref="GraphScooterCollection"/> object.
        /// </summary>
        /// <param name="graph">The <see cref="Graph"/> the new <see cref="GraphScooterCollection"/>
        /// object is associated with.</param>
        public GraphScooterCollection(Graph graph) {
            // The private parameterless constructor prevents creation without a graph. Every
            // mutator dereferences _graph and would throw if it were null.
            _graph = graph;
        }

        /// <summary>
        /// Adds an <see cref="IGraphScooter"/> object to end of the list. Item may be a null reference.
        /// </summary>
        /// <param name="item">The <see cref="IGraphScooter"/> object to be added to the end of the list.</param>
        public void Add(IGraphScooter item) {
            // The graph is flagged for refresh only after the item is in the list, so a redraw
            // never sees a stale list. This method hides List.Add and does not override it, so
            // calls through a List<IGraphScooter> reference skip the flag.
            base.Add(item);
            _graph.RefreshRequired = true;
        }

        /// <summary>
        /// Removes the first occurrence of an <see cref="IGraphScooter"/> object from the <see cref="GraphScooterCollection"/> list.
        /// </summary>
        /// <param name="item">The <see cref="IGraphScooter"/> object to be removed from the list.
        /// The item may be a null reference and will be removed if it exists in the list.</param>
        /// <returns><b>true</b> if the item is successfully removed; otherwise, <b>false</b>. This method also returns <b>false</b> if item is not found in the <see cref="GraphScooterCollection"/> list or was not found in the list.</returns>
        public bool Remove(IGraphScooter item) {
            // The flag is set even when the item is absent and Remove returns false, so a miss
            // still triggers a redraw.
            _graph.RefreshRequired = true;
            return base.Remove(item);
        }

        /// <summary>
        /// Removes all <see cref="IGraphScooter"/> objects from the <see cref="GraphScooterCollection"/> list.
        /// </summary>
        public void Clear() {
            // This hides List.Clear. Clearing an already empty list still sets the refresh flag.
            base.Clear();
            _graph.RefreshRequired = true;
        }
    }
}
