using System.Collections.Generic;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Maintains a list of graph annotation objects and ensures that any modification to the list results
	/// in a RefreshRequired flag being set on the associated graph
	/// </summary>
	public class GraphAnnotationCollection : List<IGraphAnnotation>, IGraphAnnotationCollection
	{
		/// <summary>
		/// Private constructor because we always want to be associated with a graph
		/// </summary>
		GraphAnnotationCollection() {}
	
		/// <summary>
		/// Create a new instance of this class, associated with the specified graph object
		/// </summary>
		public GraphAnnotationCollection(Graph graph)
		{
			_graph = graph;
		}

		#region IList<IGraphAnnotation> Members

        /// <summary>
        /// Adds the specified object to our list then tells the graph to refresh
        /// </summary>
		public new void Add(IGraphAnnotation item)
		{
			base.Add(item);
			// Hiding with new works only through this class type; calls made through List or an
			// interface skip the refresh flag.
			_graph.RefreshRequired = true;
		}

        /// <summary>
        /// Removes the specified object from our list then tells the graph to refresh
        /// </summary>
		public new bool Remove(IGraphAnnotation item)
		{
			// The graph is flagged for refresh even when the item was not in the list.
			_graph.RefreshRequired = true;
			return base.Remove(item);
		}

        /// <summary>
        /// Implements clearing this IList then tells the graph to refresh
        /// </summary>
		public new void Clear()
		{
			base.Clear();
			_graph.RefreshRequired = true;
		}
		#endregion

		Graph _graph;
	}
}
