/*
 * Holds a polyline both as its points and as the CGSegment between each consecutive pair, so n
 * points give n − 1 segments, and tests whether any segment crosses a rectangle.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Routing
{
   public class SegmentedPath 
	{
		#region Private Member 

		private PointCollection _points;
		private IList<CGSegment> _segments;

		#endregion

		#region Public Property 

		public PointCollection Points
		{
			get {return  _points;}
		}

		public IList<CGSegment> Segments
		{
			get {return  _segments;}
		}

		#endregion

		#region Constructor

		public SegmentedPath(params CGPoint[] points)
		{
			_points = new PointCollection();
			_segments = new List<CGSegment>();
			SetProperties(points);
		}

		/// <summary>
		/// Keeps the given collection itself, not a copy, while Segments is built once here, so
		/// later edits to the collection do not reach Segments. A null or empty collection leaves
		/// Segments empty.
		/// </summary>
		public SegmentedPath(PointCollection pointCollection)
		{
			_points = pointCollection;
			_segments = new List<CGSegment>();
			if(_points != null && _points.Count > 0)
			{
				for (int i = 0; i < _points.Count - 1; i++)
				{
					_segments.Add(new CGSegment(new CGPoint(_points[i]), new CGPoint(_points[i+1])));
				}
			}
		}

		#endregion 

		#region Private Method 

		private void SetProperties( CGPoint[] points)
		{
			if(points != null && points.Length > 0)
			{
				for (int i = 0; i < points.Length - 1; i++)
				{
					_points.Add(points[i].Value);
					_segments.Add(new CGSegment(points[i], points[i + 1]));
				}

				// The last point is added after the loop because it starts no segment; a single
				// point gives one point and no segments.
				_points.Add(points[points.Length - 1].Value);
			}
		}

		#endregion 

		#region Public Method 
		/// <summary>
		/// A null or empty rectangle never counts as intersected.
		/// </summary>
		public bool IsIntersected(CGRect rect)
		{
			if(rect == null)
				return false;
			if(rect.IsEmpty)
				return false;
			foreach (CGSegment segment in Segments)
			{
				if(segment.IsIntersected(rect))
					return true;
			}
			return false;
		}
		#endregion 

	}
}
