using System;
using System.Collections.Generic;

namespace BelneLia.IntegratedUI.Controls.Plot
{
    /// <summary>
    /// Represents a strongly typed collection of <see cref="IDataSeries"/> objects that can be
    /// individually accessed by index.
    /// </summary>
    /// <remarks>
    /// The Plot.Graph Control exposes this interface as the GraphData property.
    /// </remarks>
    public class DataSeriesCollection : List<IDataSeries>, IDataSeriesCollection
    {
        Graph _graph;

        /// <summary>
        /// The default parameterless constructor is not be called, but is not removed from interface, in
        /// order to make the code verifiable.
        /// </summary>
        private DataSeriesCollection()
            : base()
        {
        }

        /// <summary>
        /// Reference the graph for this collection.
        /// </summary>
        /// <param name="graph">Owning reference object</param>
        public DataSeriesCollection(Graph graph)
            : base()
        {
            _graph = graph;
        }

        /// <summary>
        /// Add the specified object to the end of the collection
        /// </summary>
        /// <param name="item">Any object implementing the IDataSeries interface.</param>
        public new void Add(IDataSeries item)
        {
            base.Add(item);
            // Adding a series may change the data range, so the axes are flagged for a rescale as
            // well as a redraw.
            _graph.RefreshRequired = _graph.Axes.StretchRequired = true;
        }

        /// <summary>
        /// Remove an object from the collection.
        /// </summary>
        /// <param name="item">Object instance to remove</param>
        /// <returns>true if the object was removed, otherwise returns false</returns>
        public new bool Remove(IDataSeries item)
        {
            // Both flags are set before removing and whether or not the item was found, so even a
            // missed removal causes a redraw.
            _graph.RefreshRequired = _graph.Axes.StretchRequired = true;
            return base.Remove(item);
        }

        /// <summary>
        /// Remove all objects from the collection.
        /// </summary>
        public new void Clear()
        {
            // Both flags are set even when the collection was already empty.
            base.Clear();
            _graph.RefreshRequired = _graph.Axes.StretchRequired = true;
        }

    };
}
