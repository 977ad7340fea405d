/*
 * Shows the plot legend and, when it floats, lets the user drag it with the left button inside the
 * graph area, tinting it while the pointer is over it. The press captures the mouse and records
 * the pointer in the parent's coordinates. Each move shifts RenderArea by the change since the
 * last event and clamps it. The release, or a move seen with the button already up, ends the drag.
 */
namespace BelneLia.Visualisation.Controls.Plot
{
	using System;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Media;
	using BelneLia.Visualisation.Controls.Support;
	using BelneLia.Visualisation.Support.Xml;
	using XmlLinq = BelneLia.Visualisation.Support.Xml;

	public class LegendVisual : PlotCanvasBase
	{
		#region Private Types and Fields

		private bool _mouseCaptured;
		private bool _isDragging = false;
		private Point _mousePos;

		#endregion

		#region Constructors and Initialisation

		public LegendVisual()
		{
			this.MouseEnter += new MouseEventHandler(LegendVisual_MouseEnter);
			this.MouseLeave += new MouseEventHandler(LegendVisual_MouseLeave);
			this.MouseLeftButtonDown += new MouseButtonEventHandler(LegendVisual_MouseLeftButtonDown);
			this.MouseLeftButtonUp += new MouseButtonEventHandler(LegendVisual_MouseLeftButtonUp);
			this.MouseMove += new MouseEventHandler(LegendVisual_MouseMove);
		}

		#endregion
		#region Public Properties

		public bool IsFloating
		{
			get;
			set;
		}

		/// <summary>
		/// Bounds the floating legend must stay within, in the parent's coordinates.
		/// </summary>
		public Rect GraphArea
		{
			get;
			set;
		}
		#endregion
		#region MouseHandling

		void LegendVisual_MouseMove(object sender, MouseEventArgs e)
		{
			if (IsFloating && _isDragging)
			{
				if (e.LeftButton == MouseButtonState.Pressed)
				{
					// Parent coordinates are used because RenderArea moves with the legend; a
					// position taken relative to the legend itself would shift as it moves.
					Point pp = e.GetPosition(this.Parent as UIElement);
					// The clamp keeps the whole legend inside GraphArea: with GraphArea 0..500,
					// width 100 and left 380, a 50-pixel move gives min(max(0, 430), 400) = 400.
					double left = Math.Min(Math.Max(GraphArea.Left, RenderArea.Left + pp.X - _mousePos.X), GraphArea.Right - RenderArea.Width);
					double top = Math.Min(Math.Max(GraphArea.Top, RenderArea.Top + pp.Y - _mousePos.Y), GraphArea.Bottom - RenderArea.Height);
					RenderArea = new Rect(left, top, RenderArea.Width, RenderArea.Height);
					_mousePos = pp;
				}
				else
				{
					// A move with the button already up means this control did not see the
					// release, so the drag is ended here too.
					_isDragging = false;
					this.ReleaseMouseCapture();
					_mouseCaptured = false;
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		private void LegendVisual_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (IsFloating && _isDragging)
			{
				_isDragging = false;
				this.ReleaseMouseCapture();
				_mouseCaptured = false;
				this.Cursor = Cursors.Arrow;
				e.Handled = true;
			}
		}

		private void LegendVisual_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (IsFloating)
			{
				this.Cursor = Cursors.ScrollAll;
				_mouseCaptured = this.CaptureMouse();
				_isDragging = true;
				_mousePos = e.GetPosition(this.Parent as UIElement);
				e.Handled = true;
			}
		}

		private void LegendVisual_MouseLeave(object sender, MouseEventArgs e)
		{
			if (IsFloating)
			{
				this.Background = WpfSilverlightSupport.Brushes.Transparent;
			}
		}

		private void LegendVisual_MouseEnter(object sender, MouseEventArgs e)
		{
			if (IsFloating)
			{
				this.Background = CommonResourceWrapper.AspenMouseOverOverlayBrush;
			}
		}
		#endregion


	}
}
