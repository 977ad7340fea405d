using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// The <see cref="GraphAnnotationCollection"/> contains all the user defined annotations
	/// applied to the parent <see cref="Graph"/>.
	/// </summary>
	public class GraphAnnotationCollection : List<IGraphAnnotation>, IGraphAnnotationCollection
	{
		private WeakReference _graphWR;
		private Graph _graph
		{
			get
			{
				if (_graphWR == null)
					return null;
				else
					return _graphWR.Target as Graph;
			}
		}

		private GraphAnnotationCollection()
		{ }

		/// <summary>
		/// Creates a new <see cref="GraphAnnotationCollection"/> object.
		/// </summary>
		/// <param name="graph">The <see cref="Graph"/> that this collection relates to.</param>
		public GraphAnnotationCollection(Graph graph)
		{
			_graphWR = new WeakReference(graph);
		}

		/// <summary>
		/// Adds an item to the list.
		/// </summary>
		public new void Add(IGraphAnnotation item)
		{
			base.Add(item);
			// Adding marks the graph for a redraw, which throws if the graph has already been
			// collected.
			_graph.RefreshRequired = true;
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from the list.
		/// </summary>
		public new bool Remove(IGraphAnnotation item)
		{
			// The redraw is requested before removing, and is requested even when the item was not
			// in the list.
			_graph.RefreshRequired = true;
			return base.Remove(item);
		}

		/// <summary>
		/// Removes all elements from the list.
		/// </summary>
		public new void Clear()
		{
			// Any changes made through the base List<T> methods bypass these overrides and request
			// no redraw.
			base.Clear();
			_graph.RefreshRequired = true;
		}
	}
}
