using System;
using System.Collections.Generic;


namespace BelneLia.Visualisation.Controls.Plot
{
	[CLSCompliant (false)]
	public class GraphAnnotationCollection : List<IGraphAnnotation>, IGraphAnnotationCollection
	{
		#region Member variables
		private Graph _graph;
		#endregion

		#region Constructor/Creator
		
		/// <summary>
		/// Just in case in is used via a binder pattern
		/// </summary>
		private GraphAnnotationCollection ()
		{
		}
		
		public GraphAnnotationCollection (Graph graph)
		{
			_graph = graph;
		}
		
		#endregion
	
		#region IGraphAnnotationCollection implementations
		/// <summary>
		/// Each change marks the owning graph for redraw. The members are hidden with new rather
		/// than overridden, so calls made through a List&lt;IGraphAnnotation&gt; reference skip the
		/// refresh.
		/// </summary>
		public new void Add (IGraphAnnotation item)
		{
			// do the action
			base.Add (item);
			
			// refresh the containing graph
			_graph.RefreshRequired = true;
		}

		public new bool Remove (IGraphAnnotation item)
		{
			// The refresh is flagged even when the item was not in the list.
			_graph.RefreshRequired = true;
			// address the issue of renamed methods, by explictly calling the remove in the base class
			return base.Remove (item);
		}

		public new void Clear ()
		{
			// do the action
			base.Clear ();

			// refresh the containing graph
			_graph.RefreshRequired = true;
		}

		
		#endregion
	}
}
