/*
 * Places a GraphAnnotationVisual on a graph, either at a fractional position inside the frame or
 * axes area or at a data coordinate mapped through the graph's axes. Each SetPosition overload
 * records the position mode, flags a refresh and stores a matching RAnnotationPositionInfo. The
 * Draw overloads call the overridable DrawContent hook and then set the visual's offset and clip
 * in DrawRelative. For data positions, DrawToData first turns the values into fractions. The
 * data-based SetPosition overloads read _graph, so the graph must be supplied by the constructor
 * or Initialise beforehand.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	public class GraphAnnotation : IGraphAnnotation, IAxisRender, IPlotRender
	{
		protected bool RefreshRequired{get{return _refreshRequired;}set{_refreshRequired=value;}}

		public GraphAnnotation()
		{
			_content=new GraphAnnotationVisual();
			// Gives the visual a back-reference to the annotation that positions it.
			_content.GraphAnnotation = this;
		}

		public GraphAnnotation(IGraph graph)
			: this()
		{
			_graph=graph;
		}

		//-Internal-Data-----------------

		string _id;
		IGraph _graph;
		GraphAnnotationVisual _content;

		/// <summary>
		/// Stays Undefined until a SetPosition overload runs, and Visual returns null while it
		/// does.
		/// </summary>
		AnnotationPositionType _positionType=AnnotationPositionType.Undefined;
		AnnotationZOrder _zOrder=AnnotationZOrder.PostScooters;
		GraphElementPosition _contentAnchor=GraphElementPosition.Left | GraphElementPosition.Top;
		bool _visible=true;

		/// <summary>
		/// Fractions of the target area's width and height. DrawRelative flips Y, so (0,0) is the
		/// bottom-left corner and the default (0.5,0.5) is the centre.
		/// </summary>
		Point _relativePosition=new Point(0.5,0.5);
		RDataPoint _dataPosition=new RDataPoint();
		IDataSeries _dataSeries;
		PlotAxisID _xMapping=PlotAxisID.X,_yMapping=PlotAxisID.Y;
		AnnotationRelativeTo _relativeTo=AnnotationRelativeTo.Frame;

		/// <summary>
		/// Set true by every SetPosition overload, and by the ZOrder, ContentAnchor and Visible
		/// setters only when the value actually changes.
		/// </summary>
		bool _refreshRequired=true;
		RAnnotationPositionInfo _positionInfo;

		//-IGraphAnnotation-data-and-methods--

		public string Id{get{return _id;}set{_id=value;}}
		public IGraph Graph{get{return _graph;}}

		public AnnotationPositionType PositionType{get{return _positionType;}}
		public AnnotationZOrder ZOrder{get{return _zOrder;}set{if (value!=_zOrder) {_zOrder=value; _refreshRequired=true;}}}
		public GraphElementPosition ContentAnchor{get{return _contentAnchor;}set{if (_contentAnchor!=value) {_contentAnchor=value; _refreshRequired=true;}}}
		public GraphAnnotationVisual Content{get{return _content;}}
		public bool Visible{get{return _visible;}set{if (_visible!=value) {_visible=value; _refreshRequired=true;}}}
		public RAnnotationPositionInfo PositionInfo {get{return _positionInfo;}}

		public void Initialise(IGraph graph)
		{
			// Passing the same graph again does nothing, and passing a different one throws. If
			// both are null, the graph stays unset.
			if (_graph==null)
				_graph=graph;
			else if (_graph!=graph)
					throw new InvalidOperationException("Cannot reset annotation's graph after it has been specified.");
		}

		public void SetPosition(Point position,AnnotationRelativeTo type)
		{
			_relativePosition=position;
			_relativeTo=type;
			_positionType=AnnotationPositionType.Relative;
			_refreshRequired=true;
			_positionInfo=new RAnnotationPositionInfo(position,type);
		}

		public void SetPosition(object xValue,object yValue,PlotAxisID xAxisMapping,PlotAxisID yAxisMapping)
		{
			// A stacked Y axis needs a series to resolve its mapping, so the axis-ID form is
			// refused for that style.
			if (_graph.AxesStyle==PlotAxesStyle.RectXStackedY)
				throw new InvalidOperationException("Cannot set axis mapping for a stacked Y axis. Use SetPosition(object xValue, object yValue, IDataSeries dataSeries) instead.");
			_dataPosition.X=xValue; _dataPosition.Y=yValue;
			_xMapping=xAxisMapping; _yMapping=yAxisMapping;
			_positionType=AnnotationPositionType.Data;
			_refreshRequired=true;
			_positionInfo=new RAnnotationPositionInfo(xValue,yValue,xAxisMapping,yAxisMapping);
		}

		public void SetPosition(object xValue,object yValue,IDataSeries dataSeries)
		{
			if (dataSeries==null) throw new ArgumentNullException("dataSeries");
			if (_graph.DataSeriesCollection.Contains(dataSeries)==false)
				throw new ArgumentException("Data series not recognised in current graph.","dataSeries");
			_dataPosition.X=xValue;
			_dataPosition.Y=yValue;
			_dataSeries=dataSeries;
			PlotAxisID xID,yID,unused;
            // The third mapping output is discarded, and only X and Y are kept.
            dataSeries.GetAxisMapping(out xID,out yID, out unused);
			_xMapping=xID; _yMapping=yID;
			_positionType=AnnotationPositionType.Data;
			_refreshRequired=true;
			_positionInfo=new RAnnotationPositionInfo(xValue,yValue,dataSeries);
		}

		//-IAxisRender-interface-data-and-methods---

		public IAxisRender Renderer {get{return this;}}
		public Visual Visual{get{return _positionType!=AnnotationPositionType.Undefined ? _content : null;}}

		public virtual void RenderInitialise()
		{
		}

		public virtual void Draw(ref Rect renderArea,bool refreshAll)
		{
			// This overload gets no axis rectangle, so only frame-relative positions can be drawn
			// here.
			if (PositionType!=AnnotationPositionType.Relative || _relativeTo==AnnotationRelativeTo.Axes)
				throw new InvalidOperationException("Invalid AnnotationPositionType or AnnotationRelativeTo value.");
			if (_visible==false) return;
			DrawContent(refreshAll);
			// Checked after DrawContent, so a subclass hook runs before this test.
			if (_content==null) return;
			DrawRelative(renderArea,renderArea,refreshAll);
		}

		public virtual void Draw(ref Rect renderArea,ref Rect axisArea,bool refreshAll)
		{
			if (_visible==false) return;
			DrawContent(refreshAll);
			if (_content==null) return;
			// Axes-relative positions are placed within axisArea but still clipped to renderArea.
			Rect box=renderArea;
			if (_relativeTo==AnnotationRelativeTo.Axes)
				box=axisArea;
			if (_positionType==AnnotationPositionType.Relative)
				DrawRelative(box,renderArea,refreshAll);
			else if (_positionType==AnnotationPositionType.Data)
				DrawToData(axisArea,refreshAll);
		}

		//-local-methods-------

		protected virtual void DrawContent(bool refreshAll)
		{
		}

		void DrawToData(Rect renderArea,bool refreshAll)
		{ // convert our RDataPoint to relative co-ords. For stacked axes, this uses the _dataSeries
		  // to determine which mapping of the stacked Y-axis.
			IGraphAxis xAxis=_graph.Axes.GetAxis(_xMapping);
			IGraphAxis yAxis=MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapping),_dataSeries);
			// A missing axis gives a NaN position, and DrawRelative is still called with it.
			if (xAxis==null || yAxis==null)
				_relativePosition=new Point(Double.NaN,Double.NaN);
			else
			{
				// The area may be narrowed to the series' part of a stacked Y axis before mapping.
				renderArea=StackedGraphAxis.GetRenderAreaForSeries(_graph.Axes.GetAxis(_yMapping),_dataSeries,renderArea);
				bool inRange;
				double fx=xAxis.AxisAnnotator.AxisFractionMapValue(xAxis,_dataPosition.X,out inRange);
				// An out-of-range value returns without repositioning, so the content keeps its
				// previous offset and clip.
				if (inRange==false) return;
				double fy=yAxis.AxisAnnotator.AxisFractionMapValue(yAxis,_dataPosition.Y,out inRange);
				if (inRange==false) return;
				_relativePosition=new Point(fx,fy);
			}
			DrawRelative(renderArea,renderArea,refreshAll);
		}

		void DrawRelative(Rect renderArea,Rect clipArea,bool refreshAll)
		{
			Rect bounds=_content.ContentBounds;
			// Example: renderArea (10,20,200,100), bounds origin (0,0), relative (0.25,0.75) gives
			// px=0.25*200+10=60 and py=(1-0.75)*100+20=45.
			double px=-bounds.X + _relativePosition.X*renderArea.Width + renderArea.X;
			double py=-bounds.Y + (1.0-_relativePosition.Y)*renderArea.Height + renderArea.Y;
			// Unrecognised or empty horizontal bits fall through to Left. For example, Centre with
			// a bounds width of 40 moves px from 60 to 40.
			switch (_contentAnchor & GraphElementPosition.HorizontalMask)
			{
				default:
				case GraphElementPosition.Left: break;
				case GraphElementPosition.Centre: px-=bounds.Width/2; break;
				case GraphElementPosition.Right:  px-=bounds.Width; break;
			}
			switch (_contentAnchor & GraphElementPosition.VerticalMask)
			{
				default:
				case GraphElementPosition.Top: break;
				case GraphElementPosition.Middle: py-=bounds.Height/2; break;
				case GraphElementPosition.Bottom: py-=bounds.Height; break;
			}
			_content.Offset=new Vector(px,py);
			// The clip is written in the visual's local coordinates by subtracting the offset, so
			// it stays on clipArea wherever the content moves.
			_content.Clip=new RectangleGeometry(new Rect(clipArea.X-px,clipArea.Y-py,clipArea.Width,clipArea.Height));
		}
	}
}
