/*
 * Keeps a graph's scooters in a list and sets the owning graph's RefreshRequired flag whenever one
 * is added or removed or the list is cleared.
 */
namespace BelneLia.Visualisation.Controls.Plot
{
	using System.Collections.Generic;

	#region GraphScooterCollectionxx

	public class GraphScooterCollection : List<IGraphScooter>, IGraphScooterCollection
	{
		private Graph _graph;

		/// <summary>
		/// Private, so each instance has the graph whose flag every change sets.
		/// </summary>
		private GraphScooterCollection()
		{
		}

		public GraphScooterCollection(Graph graph)
		{
			this._graph = graph;
		}

		public new void Add(IGraphScooter item)
		{
			base.Add(item);
			_graph.RefreshRequired = true;
		}

		public new bool Remove(IGraphScooter item)
		{
			_graph.RefreshRequired = true;
			return base.Remove(item);
		}

		public new void Clear()
		{
			base.Clear();
			_graph.RefreshRequired = true;
		}
	}
	#endregion
}
