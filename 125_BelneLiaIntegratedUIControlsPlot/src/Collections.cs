using System.Collections.Generic;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>The data series of a graph (IGraph.DataSeriesCollection).</summary>
	public interface IDataSeriesCollection : IList<IDataSeries>
	{
	}

	/// <summary>The scooters of a graph (IGraph.ScooterCollection).</summary>
	public interface IGraphScooterCollection : IList<IGraphScooter>
	{
	}

	/// <summary>The annotations of a graph (IGraph.AnnotationCollection).</summary>
	public interface IGraphAnnotationCollection : IList<IGraphAnnotation>
	{
	}

	/// <summary>The slices of a graph (IGraph.SliceCollection).</summary>
	public interface IGraphSliceCollection : IList<IGraphSlice>
	{
	}

	/// <summary>
	/// Keeps the slices of a graph; any change sets the RefreshRequired flag of the graph.
	/// </summary>
	public class GraphSliceCollection : List<IGraphSlice>, IGraphSliceCollection
	{
		Graph _graph;

		public GraphSliceCollection(Graph graph)
		{
			_graph = graph;
		}

		public new void Add(IGraphSlice item)
		{
			base.Add(item);
			_graph.RefreshRequired = true;
		}

		public new bool Remove(IGraphSlice item)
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
}
