/*
 * Draws one data series on a plot canvas, lets the user drag its points with the mouse, and shows
 * a read-out of the series value under the pointer. Without a drag, each mouse move hit-tests for
 * a shape tagged with a data point, highlights it and rebuilds the read-out text. A left press on
 * that shape starts a drag. Each later move converts pixels to axis values, offers them to the
 * series for a veto and shifts the shape. The release writes the final values into the data point
 * and redraws the graph. The handlers share the hovered shape, the last drag position and the
 * axis-lock state through fields, so a drag can only begin after a hover has set the hovered
 * shape.
 */
namespace BelneLia.Visualisation.Controls.Plot
{
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Shapes;
	using BelneLia.Visualisation.Controls.Support;
	using XmlLinq = BelneLia.Visualisation.Support.Xml;


	public class DataSeriesVisual : PlotCanvasBase
	{
		private bool _isDragging;
		private bool _pointMoved;
		/// <summary>
		/// Axis the drag is locked to while _constrainedDrag is set; bar drags always lock, other
		/// types lock only while Shift is held.
		/// </summary>
		private Orientation _dragDirection;
		private bool _constrainedDrag;
		private bool _isMouseCaptured;
		/// <summary>
		/// Last applied pointer position in this canvas's coordinates; set on press and after each
		/// accepted move, and used as the origin for the next shape offset.
		/// </summary>
		private Point _mousePos;
		private Shape _hitTestShape;
		private string _mouseOverText;

		/// <summary>
		/// Pen the hovered shape had before highlighting, put back when the highlight moves to
		/// another shape or the pointer leaves.
		/// </summary>
		private PlotPen _oldDataContext;
		/// <summary>
		/// Cursor in effect when the pointer entered, restored when no point is hovered.
		/// </summary>
		private Cursor _defaultCursor;
		private bool _isMouseOver;

		#region Constructors

		public DataSeriesVisual()
		{
			this.Background = null;
			this.MouseEnter += new MouseEventHandler(DataSeriesVisual_MouseEnter);
			this.MouseLeave += new MouseEventHandler(DataSeriesVisual_MouseLeave);
			this.MouseMove += new MouseEventHandler(DataSeriesVisual_MouseMove);
			this.MouseLeftButtonDown += new MouseButtonEventHandler(DataSeriesVisual_MouseDown);
			this.MouseLeftButtonUp += new MouseButtonEventHandler(DataSeriesVisual_MouseUp);
		}

		#endregion

		#region Private Properties

		/// <summary>
		/// True only for a user-interactive series of point, stepped-line or bar type; other series
		/// neither highlight nor drag points.
		/// </summary>
		private bool CanDragPoint
		{
			get
			{
				if (DataSeries != null && DataSeries.IsUserInteractive &&
					(DataSeries.DataSourceType == PlotDataSourceType.Point ||
					DataSeries.DataSourceType == PlotDataSourceType.SteppedLine ||
					DataSeries.DataSourceType == PlotDataSourceType.Bar))
				{
					return true;
				}
				return false;
			}
		}

		#endregion

		/// <summary>
		/// Ends a drag by converting the last applied position back to axis values. The values are
		/// stored in the dragged point only if at least one move took effect, and then the source
		/// is flagged as updated. The whole graph layout is redrawn afterwards.
		/// </summary>
		private void DataSeriesVisual_MouseUp(object sender, MouseButtonEventArgs e)
		{
			if (_isDragging)
			{
				IDataPoint dataPoint = _hitTestShape.Tag as IDataPoint;

				IGraphAxes axes = this.DataSeries.Graph.Axes;
				AxesVisual av = axes.Renderer.Visual as AxesVisual;

				Point mousePointAxes = e.GetPosition(av);
				Point mousePointSeries = e.GetPosition(this);

				IDataPoint newValues = CalculateNewDataPoint(mousePointAxes, mousePointSeries, _mousePos);
				if (_pointMoved)
				{
					dataPoint.X = newValues.X;
					dataPoint.Y = newValues.Y;

					DataSeries.DataSource.Updated = true;
				}

				IPlotRender renderer = DataSeries.Graph.GraphLayout.Renderer;
				Rect canvasRect = (renderer.Visual as PlotCanvasBase).RenderArea;
				renderer.RenderInitialise();
				renderer.Draw(ref canvasRect, false);

				if (_isMouseCaptured)
				{
					this
						.ReleaseMouseCapture();
				}
				_isMouseCaptured = false;
				_isDragging = false;
				_constrainedDrag = false;
				// Undo the raised z-order set at press so this series no longer sits above its
				// siblings.
				Panel.SetZIndex(this, 0);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Maps a position in this canvas's coordinates to axis values. It is first shifted into
		/// the axes visual's coordinates using the offset between the same event measured in both:
		/// axes (150,80) and series (50,30) give offset (100,50), so (40,20) here becomes (140,70).
		/// Removing a plot-area origin of (40,20) gives (100,50). With a 200x100 plot area that is
		/// x fraction 0.5 and y fraction 1 - 0.5 = 0.5. The y fraction is flipped because screen y
		/// grows downward.
		/// </summary>
		private IDataPoint CalculateNewDataPoint(Point mousePointAxes, Point mousePointSeries, Point mousePos)
		{
			PlotAxisID xAxisID;
			PlotAxisID yAxisID;
			PlotAxisID axisRef;
			RDataPoint newValues = new RDataPoint();
			bool valid;

			DataSeries.GetAxisMapping(out xAxisID, out yAxisID, out axisRef);
			IGraphAxes axes = DataSeries.Graph.Axes;
			AxesVisual av = axes.Renderer.Visual as AxesVisual;

			mousePos = new Point(mousePointAxes.X - (mousePointSeries.X - mousePos.X), mousePointAxes.Y - (mousePointSeries.Y - mousePos.Y));
			mousePos.X = mousePos.X - av.PlotArea.X;
			mousePos.Y = mousePos.Y - av.PlotArea.Y;

			double value = mousePos.X / av.PlotArea.Width;
			IGraphAxis axis = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(xAxisID), DataSeries);
			newValues.X = axis.AxisAnnotator.AxisFractionUnmapValue(axis, value, out valid);

			value = 1.0 - mousePos.Y / av.PlotArea.Height;
			axis = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(yAxisID), DataSeries);
			newValues.Y = axis.AxisAnnotator.AxisFractionUnmapValue(axis, value, out valid);
			return newValues;
		}

		/// <summary>
		/// Inverse of CalculateNewDataPoint: maps data values to axis fractions, then to pixels in
		/// the axes visual, and shifts the result into this canvas's coordinates. Returns a NaN
		/// point when either value cannot be mapped by its axis, which the drag code treats as no
		/// move.
		/// </summary>
		private Point CalculateNewPosition(IDataPoint dataPoint, Point mousePointAxes, Point mousePointSeries)
		{
			PlotAxisID xAxisID;
			PlotAxisID yAxisID;
			PlotAxisID axisRef;
			bool valid;

			DataSeries.GetAxisMapping(out xAxisID, out yAxisID, out axisRef);
			IGraphAxes axes = DataSeries.Graph.Axes;
			AxesVisual av = axes.Renderer.Visual as AxesVisual;

			IGraphAxis axis = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(xAxisID), DataSeries);
			double xValue = axis.AxisAnnotator.AxisFractionMapValue(axis, dataPoint.X, out valid);
			if (!valid)
			{
				return new Point(double.NaN, double.NaN);
			}
			axis = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(yAxisID), DataSeries);
			double yValue = axis.AxisAnnotator.AxisFractionMapValue(axis, dataPoint.Y, out valid);
			if (!valid)
			{
				return new Point(double.NaN, double.NaN);
			}
			double x = av.PlotArea.Width * xValue + av.PlotArea.X;
			// Fraction 1 lies at the top of the plot area, so the y fraction is flipped before
			// scaling.
			double y = av.PlotArea.Height * (1 - yValue) + av.PlotArea.Y;

			Point p = new Point(x + (mousePointSeries.X - mousePointAxes.X), y + (mousePointSeries.Y - mousePointAxes.Y));
			return p;
		}

		/// <summary>
		/// Capture keeps move and release events arriving when the pointer leaves the canvas, and
		/// the high z-index lifts this series above the other series during the drag.
		/// </summary>
		private void DataSeriesVisual_MouseDown(object sender, MouseButtonEventArgs e)
		{
			if (CanDragPoint && _hitTestShape != null)
			{
				_isDragging = true;
				_pointMoved = false;
				_mousePos = e.GetPosition(this);
				_isMouseCaptured = this.CaptureMouse();
				Panel.SetZIndex(this, 1000);

				e.Handled = true;
			}
		}

		/// <summary>
		/// While dragging, each move does four things. It builds the proposed position and converts
		/// it to data values. It lets the series veto them. If they are accepted, it moves the
		/// shape by the pixel distance from the last applied position to where those values map.
		/// Without a drag, it refreshes the read-out and the hover highlight.
		/// </summary>
		private void DataSeriesVisual_MouseMove(object sender, MouseEventArgs e)
		{
			if (_isDragging)
			{
				Point newPos = e.GetPosition(this);

				IDataPoint dataPoint = _hitTestShape.Tag as IDataPoint;

				PlotAxisID xAxisID;
				PlotAxisID yAxisID;
				PlotAxisID axisRef;

				// Bar points always move along one axis only; the direction comes from the axis
				// mapping and whether a coordinate is text.
				if (DataSeries.DataSourceType == PlotDataSourceType.Bar)
				{
					_constrainedDrag = true;
					DataSeries.GetAxisMapping(out xAxisID, out yAxisID, out axisRef);
					if ((xAxisID & PlotAxisID.YMask) != 0 && (yAxisID & PlotAxisID.XMask) != 0 && dataPoint.X is string || dataPoint.Y is string)
					{
						_dragDirection = Orientation.Horizontal;
					}
					else
					{
						_dragDirection = Orientation.Vertical;
					}
				}
				else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
				{
					// With Shift held, the axis is locked once, from the first movement that has
					// any distance. For example, dx=3, dy=10 locks vertical, dx=10, dy=3 locks
					// horizontal, and dx=dy=0 leaves it unlocked. Releasing Shift clears the lock.
					if (!_constrainedDrag)
					{
						if (Math.Abs(newPos.X - _mousePos.X) < Math.Abs(newPos.Y - _mousePos.Y))
						{
							_dragDirection = Orientation.Vertical;
							_constrainedDrag = true;
						}
						else if (Math.Abs(newPos.X - _mousePos.X) > 0)
						{
							_dragDirection = Orientation.Horizontal;
							_constrainedDrag = true;
						}
					}
				}
				else
				{
					_constrainedDrag = false;
				}
				// Pin the locked coordinate to the last applied position so the point slides along
				// one axis.
				if (_constrainedDrag)
				{
					if (_dragDirection == Orientation.Vertical)
					{
						newPos.X = _mousePos.X;
					}
					else
					{
						newPos.Y = _mousePos.Y;
					}
				}

				IGraphAxes axes = DataSeries.Graph.Axes;
				AxesVisual av = axes.Renderer.Visual as AxesVisual;

				Point mousePointAxes = e.GetPosition(av);
				Point mousePointSeries = e.GetPosition(this);

				IDataPoint newValues = CalculateNewDataPoint(mousePointAxes, mousePointSeries, newPos);

				PointDragEventArgs pde = new PointDragEventArgs(dataPoint, newValues);
				// The series may cancel the proposed values; a cancelled move leaves the shape and
				// _mousePos unchanged.
				DataSeries.PerformPointDrag(pde);
				if (!pde.Cancelled)
				{
					// The position comes from mapping the accepted values back, not from the
					// pointer, so the shape lands where those values plot.
					newPos = CalculateNewPosition(newValues, mousePointAxes, mousePointSeries);
					if (!double.IsNaN(newPos.X) && !double.IsNaN(newPos.Y))
					{
						if (DataSeries.DataSourceType == PlotDataSourceType.Bar)
						{
							// Re-pin the fixed coordinate after mapping so the bar stays on its
							// axis.
							if (_dragDirection == Orientation.Horizontal)
							{
								newPos.Y = _mousePos.Y;
							}
							else
							{
								newPos.X = _mousePos.X;
							}
						}
						// MoveChild takes an offset, so the shape moves by the distance from the
						// last applied position; storing newPos makes the next move relative to
						// this one.
						MoveChild(_hitTestShape, new Point(newPos.X - _mousePos.X, newPos.Y - _mousePos.Y));
						_mousePos = newPos;
						_pointMoved = true;
					}
				}
			}
			else
			{
				CalculateMouseOverText(e);
				if (CanDragPoint)
				{
					// Clear the hovered shape before hit-testing so a miss leaves it null; the
					// callback sets it on a hit.
					Shape hitTestShapeOld = _hitTestShape;
					_hitTestShape = null;
					VisualTreeHelper.HitTest(this, null, new HitTestResultCallback(HitTestResultCallback), new PointHitTestParameters(e.GetPosition(this)));
					// React only when the hovered shape changes: the old shape gets its pen back,
					// and the new one gets a solid pen with the mouse-over brush, keeping its
					// colour and thickness.
					if (hitTestShapeOld != _hitTestShape)
					{
						if (hitTestShapeOld != null && _oldDataContext != null)
						{
							hitTestShapeOld.DataContext = _oldDataContext;
						}
						if (_hitTestShape != null)
						{
							this.Cursor = Cursors.Hand;
							_oldDataContext = _hitTestShape.DataContext as PlotPen;
							if (_oldDataContext != null)
							{
								_hitTestShape.DataContext = new PlotPen(_oldDataContext.StrokeColour, _oldDataContext.StrokeThickness, LineStyle.Solid, CommonResourceWrapper.AspenMouseOver2Brush);
							}
						}
						else
						{
							this.Cursor = _defaultCursor;
						}
					}
				}
				else
				{
					_hitTestShape = null;
				}
			}
		}



		/// <summary>
		/// Stops at the first hit shape whose Tag is a data point; WPF reports hits from the
		/// topmost visual down, so the point drawn on top wins.
		/// </summary>
		private HitTestResultBehavior HitTestResultCallback(HitTestResult result)
		{
			HitTestResultBehavior callBackResults = HitTestResultBehavior.Continue;
			Shape shape = result.VisualHit as Shape;
			if (shape != null && shape.Tag is IDataPoint)
			{
				_hitTestShape = shape;
				callBackResults = HitTestResultBehavior.Stop;
			}
			return callBackResults;
		}

		#region Public Properties

		public IDataSeries DataSeries
		{
			get;
			set;
		}

		/// <summary>
		/// Null when there is no series, when the position cannot be unmapped, or after the pointer
		/// has left.
		/// </summary>
		public string MouseOverText
		{
			get
			{
				return _mouseOverText;
			}
		}

		#endregion

		#region Mouse Handling

		/// <summary>
		/// Restores the hovered shape's pen and the entry cursor, and clears hover state so the
		/// next entry starts without a highlight.
		/// </summary>
		private void DataSeriesVisual_MouseLeave(object sender, MouseEventArgs e)
		{
			this.Cursor = _defaultCursor;
			if (_hitTestShape != null && _oldDataContext != null)
			{
				_hitTestShape.DataContext = _oldDataContext;
			}
			_hitTestShape = null;
			_oldDataContext = null;
			_mouseOverText = null;
		}

		private void DataSeriesVisual_MouseEnter(object sender, MouseEventArgs e)
		{
			// Remember the cursor set before any hover so it can be restored after Hand has been
			// shown.
			_defaultCursor = this.Cursor;
			_oldDataContext = null;
			CalculateMouseOverText(e);
		}

		/// <summary>
		/// Builds the read-out in steps. It unmaps the pointer position along the reading axis to a
		/// value and asks the series for its value on the other axis there. It formats both with
		/// the axes' label formats and lets the series' text-format handler adjust them. Then it
		/// joins the label, axis titles and texts.
		/// </summary>
		private void CalculateMouseOverText(MouseEventArgs e)
		{
			if (DataSeries != null)
			{
				PlotAxisID xAxisID;
				PlotAxisID yAxisID;
				PlotAxisID axisRef;

				bool invert = false;
				DataSeries.GetAxisMapping(out xAxisID, out yAxisID, out axisRef);
				IGraphAxes axes = DataSeries.Graph.Axes;
				AxesVisual av = axes.Renderer.Visual as AxesVisual;
				Point mousePoint = e.GetPosition(av);
				mousePoint.X = mousePoint.X - av.PlotArea.X;
				mousePoint.Y = mousePoint.Y - av.PlotArea.Y;

				double value = mousePoint.X / av.PlotArea.Width;

				PlotAxisID tempAxisID;
				// For a bar series whose x axis does not hold text labels, the axes swap roles and
				// the vertical position is read instead, flipped because screen y grows downward.
				if (DataSeries.DataSourceType == PlotDataSourceType.Bar && axes.GetAxis(xAxisID).DataType != PlotAxisDataType.TextLabel)
				{
					tempAxisID = xAxisID;
					xAxisID = yAxisID;
					yAxisID = tempAxisID;
					value = 1.0 - mousePoint.Y / av.PlotArea.Height;
					invert = true;
				}

				IGraphAxis axis = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(xAxisID), DataSeries);
				bool transformOK;
				object textValue = axis.AxisAnnotator.AxisFractionUnmapValue(axis, value, out transformOK);
				if (transformOK)
				{
					string xValueText = string.Format("{0:" + axis.DataLabelFormatString + "}", textValue);

					object yValue = DataSeries.GetIntersect(textValue, false, xAxisID, yAxisID, true);
					IGraphAxis yAxis = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(yAxisID), DataSeries);
					string yValueText = string.Format("{0:" + yAxis.DataLabelFormatString + "}", yValue);

					// The handler always receives values in the series' own x, y order. When the
					// axes were swapped, the arguments go in swapped and the results are swapped
					// back to match the axis titles used below.
					if (invert)
					{
						ValueTextFormatEventArgs vtfe = new ValueTextFormatEventArgs(yValue, textValue, null, yValueText, xValueText, null);
						DataSeries.PerformValueToTextFormat(vtfe);
						xValueText = vtfe.YValueText;
						yValueText = vtfe.XValueText;
					}
					else
					{
						ValueTextFormatEventArgs vtfe = new ValueTextFormatEventArgs(textValue, yValue, null, xValueText, yValueText, null);
						DataSeries.PerformValueToTextFormat(vtfe);
						xValueText = vtfe.XValueText;
						yValueText = vtfe.YValueText;
					}

					yValueText = string.Format(CultureInfo.CurrentCulture, "{0}: {1}\t= {2}, {3}\t= {4}", DataSeries.Label,
						axis.Title, xValueText, yAxis.Title, yValueText);
					_mouseOverText = yValueText;
				}
				else
				{
					_mouseOverText = null;
				}
			}
			else
			{
				_mouseOverText = null;
			}
		}

		#endregion

	}
}
