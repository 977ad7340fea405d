/*
 * Builds the row headers of the Gantt chart's line list: one Border per GanttLine, with an
 * indented label, an alternating background, a tooltip bound to the line, and thin drag strips on
 * its top and bottom edges. Left clicks either select lines (plain, Ctrl and Shift modes) or
 * toggle a single highlight, depending on ShouldClickToSelectLine. Dragging a strip changes a
 * line's Height, using state kept in the resize fields between mouse down, move and up, and a
 * double-click asks the line to size itself. Changes to the parent control's brush and border
 * properties are pushed into the existing row Borders.
 */
using BelneLia.Visualisation.Controls.Gantt;
using BelneLia.Visualisation.Controls.Gantt.Primitive;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    sealed class GanttLineTree : GanttLinePanelBase
    {
        /// <summary>
        /// Height in pixels of the grab strip, added to the border thickness on its edge; with a
        /// 1-pixel border a strip is 3 pixels tall.
        /// </summary>
        const double ResizeBorderHeight = 2;

        /// <summary>
        /// Anchor for Shift-click ranges. Plain and Ctrl clicks set it, and so does a Shift click
        /// that has no distinct anchor. Selecting a range leaves it unchanged, so later Shift
        /// clicks extend from the same line.
        /// </summary>
        GanttLine _lastClickedLine;
        /// <summary>
        /// Position at mouse down, relative to the overlay canvas; each move measures the drag from
        /// here.
        /// </summary>
        Point _mouseDownPosition;
        /// <summary>
        /// Line whose height is being dragged; for a top strip this is the line above the strip's
        /// own line.
        /// </summary>
        GanttLine _resizingLine;
        /// <summary>
        /// Height of the dragged line at mouse down; each new height is this plus the vertical drag
        /// distance.
        /// </summary>
        double _originalHeight;
        
        public GanttLineTree(GanttControl ganttControl)
            : base(ganttControl)
        {
        }

        /// <summary>
        /// In selection mode, Ctrl toggles one line and keeps the rest. Shift selects the rendered
        /// range between the anchor and the clicked line and deselects everything outside it. A
        /// plain click clears all other rendered lines, then toggles the clicked one. A click
        /// outside any line does nothing in this mode.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            var clickedGanttLine = e.GetMouseGanttLine();

            if (ParentGanttControl.ShouldClickToSelectLine)
                // Select lines
            {
                if (clickedGanttLine != null)
                {
                    if (Keyboard.IsKeyDown (Key.LeftCtrl) || Keyboard.IsKeyDown (Key.RightCtrl))
                    {
                        if (clickedGanttLine.IsSelected)
                        {
                            ParentGanttControl.DeselectGanttLine(clickedGanttLine);
                        }
                        else
                        {
                            ParentGanttControl.SelectGanttLine(clickedGanttLine, false, true);
                        }

                        _lastClickedLine = clickedGanttLine;
                    }
                    else if (Keyboard.IsKeyDown (Key.LeftShift) || Keyboard.IsKeyDown (Key.RightShift))
                    {
                        // Ranges are measured in rendered order, so this copy gives indexes into
                        // the lines as they are currently shown.
                        var renderedGanttLines = ParentGanttControl.RenderedLines.ToList();

                        if (_lastClickedLine != null && _lastClickedLine != clickedGanttLine)
                        {
                            int firstIndex = renderedGanttLines.IndexOf(_lastClickedLine);
                            int lastIndex = renderedGanttLines.IndexOf(clickedGanttLine);
                            int min = Math.Min(firstIndex, lastIndex);
                            int max = Math.Max(firstIndex, lastIndex);

                            for (int i = 0, icount = renderedGanttLines.Count; i < icount; i++)
                            {
                                if (i < min || i > max)
                                {
                                    ParentGanttControl.DeselectGanttLine(renderedGanttLines[i]);
                                }
                                else
                                {
                                    ParentGanttControl.SelectGanttLine(renderedGanttLines[i], 
                                    	false, //rather than act as a toggle, shift-click should only add lines to the selection  
                                    	true   //we ignore the 'SelectLineMultipleItemMode' setting when the user holds shift, as the shift itself indicates user's effort to select multiple lines and the said setting precisely serves to prevent multiple selection  
                                    	); 
                                }
                            }
                        }
                        else
                        {
                            // Without a distinct anchor, Shift acts like a first click, and the
                            // clicked line becomes the new anchor.
                            ParentGanttControl.SelectGanttLine(clickedGanttLine);
                            _lastClickedLine = clickedGanttLine;
                        }
                    }
                    else
                    {
                        // Because the others are cleared first, a plain click on an already
                        // selected line leaves nothing selected, and a click on an unselected line
                        // leaves only that line selected.
                        foreach (var line in ParentGanttControl.RenderedLines)
                        {
                            if (line != clickedGanttLine)
                            {
                                ParentGanttControl.DeselectGanttLine(line);
                            }
                        }

                        if (clickedGanttLine.IsSelected)
                        {
                            ParentGanttControl.DeselectGanttLine(clickedGanttLine);
                        }
                        else
                        {
                            ParentGanttControl.SelectGanttLine(clickedGanttLine);
                        }

                        _lastClickedLine = clickedGanttLine;
                    }
                }
            }
            else
                // Highlight lines
            {
                // Highlight mode keeps at most one rendered line highlighted. Every other
                // highlighted line is cleared first, so a click on empty space (a null line)
                // removes all highlights.
                foreach (var line in ParentGanttControl.RenderedLines)
                {
                    if (line != clickedGanttLine && line.IsHighlighted)
                    {
                        ParentGanttControl.DehighlightGanttLine(line);
                    }
                }

                if (clickedGanttLine != null)
                {
                    // A second click on the highlighted line turns its highlight off.
                    if (clickedGanttLine.IsHighlighted)
                    {
                        ParentGanttControl.DehighlightGanttLine(clickedGanttLine);
                    }
                    else
                    {
                        ParentGanttControl.HighlightGanttLine(clickedGanttLine);
                    }
                }
            }

            base.OnMouseLeftButtonDown(e);
        }
        
        /// <summary>
        /// The background alternates by row position. When rows are appended in order,
        /// Children.Count equals the new row's index, so rows 0, 2, 4 take ResourceLineOddBrush and
        /// rows 1, 3, 5 take ResourceLineEvenBrush, matching the loops in
        /// NotifyParentPropertyChanged.
        /// </summary>
        protected override Border CreateResourceItem(GanttLine line)
        {
            var item = new Border
            {
                Child = CreateBorderChild(line),
                VerticalAlignment = System.Windows.VerticalAlignment.Center,
				// Force alternate background.
				Background = (Children.Count % 2 == 0) ? this.ParentGanttControl.ResourceLineOddBrush : this.ParentGanttControl.ResourceLineEvenBrush,
                BorderBrush = ParentGanttControl.LineBorderBrush,
                BorderThickness = ParentGanttControl.LineBorderThickness
            };

            // The tooltip is bound one way to the line's HeaderTooltip property, so later changes
            // to it appear without rebuilding the row.
            item.SetBinding(FrameworkElement.ToolTipProperty, new Binding
            {
                Source = line,
                Path = new PropertyPath(GanttLine.HeaderTooltipProperty),
                Mode = BindingMode.OneWay
            });


            return item;
        }

        /// <summary>
        /// Places the label and the resize strips in one Grid cell, with the strips lying over the
        /// label's top and bottom edges.
        /// </summary>
        UIElement CreateBorderChild(GanttLine line)
        {
            var grid = new Grid();
            var labelBorder = new Border
            {
                Padding = new Thickness(12, 0, 0, 0),
                Child = CreateBorderLabel(line),
                VerticalAlignment = System.Windows.VerticalAlignment.Center
            };
            grid.Children.Add(labelBorder);

            // First item should not have resize element on top.
            if (ParentGanttControl.RenderedLines.FirstOrDefault() != line)
            {
                // The top strip resizes the line above, so the first rendered line gets none
                // because nothing lies above it.
                grid.Children.Add(CreateResizeElement(line, System.Windows.VerticalAlignment.Top));
            }
            grid.Children.Add(CreateResizeElement(line, System.Windows.VerticalAlignment.Bottom));
            
            return grid;
        }
        /// <summary>
        /// Indents the header 12 pixels per enclosing group, and group lines also show their
        /// PrefixBorder before the header. Example: a line in a group that sits inside another
        /// group has layer 2 and a 24-pixel left margin, on top of the 12-pixel padding of its
        /// label border.
        /// </summary>
        UIElement CreateBorderLabel(GanttLine line)
        {
            var presenter = new ContentPresenter
            {
                Content = line.Header,
                VerticalAlignment = System.Windows.VerticalAlignment.Center
            };

            var left = GetGroupItemLayer(line) * 12;
            var groupLine = line as GanttGroupLine;
            if (groupLine != null)
            {
                return new StackPanel
                {
                    Orientation = System.Windows.Controls.Orientation.Horizontal,
                    VerticalAlignment = System.Windows.VerticalAlignment.Center,
                    Children = { groupLine.PrefixBorder, presenter },
                    Margin = new Thickness(left, 0, 0, 0)
                };
            }

            presenter.Margin = new Thickness(left, 0, 0, 0);
            return presenter;
        }
        /// <summary>
        /// The strip's height includes the border thickness on its edge, and a matching negative
        /// margin pulls it outward over that border. The grab area therefore covers the border plus
        /// ResizeBorderHeight pixels inside it. Tag holds the row's own line for GetResizingLine.
        /// </summary>
        UIElement CreateResizeElement(GanttLine line, VerticalAlignment verticalAlignment)
        {
            var resizeElement = new ContentControl
            {
                Content = new Border { Background = Brushes.Transparent },
                VerticalAlignment = verticalAlignment,
                Tag = line
            };
            if (verticalAlignment == System.Windows.VerticalAlignment.Bottom)
            {
                resizeElement.Height = ResizeBorderHeight + ParentGanttControl.LineBorderThickness.Bottom;
                resizeElement.Margin = new Thickness(0, 0, 0, -ParentGanttControl.LineBorderThickness.Bottom);
            }
            else
            {
                resizeElement.Height = ResizeBorderHeight + ParentGanttControl.LineBorderThickness.Top;
                resizeElement.Margin = new Thickness(0, -ParentGanttControl.LineBorderThickness.Top, 0, 0);
            }

            // The cursor follows the line's Resizable property and shows a vertical-resize cursor
            // only while it is true.
            resizeElement.SetBinding(FrameworkElement.CursorProperty, new Binding
            {
                Source = line,
                Path = new PropertyPath(GanttLine.ResizableProperty),
                Converter = new BoolToResizableCursorConverter(),
                Mode = BindingMode.OneWay
            });

            // All four handlers are shared by every strip and find their line through the sender.
            resizeElement.MouseLeftButtonDown += resizeElement_MouseLeftButtonDown;
            resizeElement.MouseMove += resizeElement_MouseMove;
            resizeElement.MouseLeftButtonUp += resizeElement_MouseLeftButtonUp;
            resizeElement.MouseDoubleClick += resizeElement_MouseDoubleClick;

            return resizeElement;
        }

        /// <summary>
        /// Records the start point and starting height only for resizable lines. Capturing the
        /// mouse makes move and up events reach this strip even after the pointer leaves its few
        /// pixels, and only a captured strip changes heights.
        /// </summary>
        void resizeElement_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var element = sender as FrameworkElement;
            _mouseDownPosition = e.GetPosition(ParentGanttControl.OverlayCanvas);
            _resizingLine = GetResizingLine(element);

            if (_resizingLine.Resizable)
            {
                _originalHeight = _resizingLine.Height;
                element.CaptureMouse();
                e.Handled = true;
            }
        }

        void resizeElement_MouseMove(object sender, MouseEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element.IsMouseCaptured)
            {
                Point currentMousePosition = e.GetPosition(ParentGanttControl.OverlayCanvas);
                var deltaY = currentMousePosition.Y - _mouseDownPosition.Y;
                // The new height never drops below the line's RecommendedUnitEventHeight. Example:
                // an original height of 40 with the pointer moved 25 up gives 15, which is raised
                // to RecommendedUnitEventHeight if that is larger.
                _resizingLine.Height = Math.Max(_originalHeight + deltaY, _resizingLine.RecommendedUnitEventHeight);
                e.Handled = true;

                // After each height change the parent control is told that the line was resized.
                if (_resizingLine != null && _resizingLine.ParentGanttControl != null)
                {
                    _resizingLine.ParentGanttControl.OnGanttLineResized(_resizingLine);
                }
            }
        }

        /// <summary>
        /// Releasing capture ends the drag, so later moves no longer change the height.
        /// </summary>
        void resizeElement_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element.IsMouseCaptured)
            {
                element.ReleaseMouseCapture();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Double-clicking a strip asks the line that the strip resizes to size itself through
        /// AutoSize.
        /// </summary>
        void resizeElement_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var element = sender as FrameworkElement;
            var line = GetResizingLine(element);
            if (_resizingLine.Resizable)
            {
                line.AutoSize();
                e.Handled = true;
            }
        }

        /// <summary>
        /// A bottom strip belongs to its own line, while a top strip belongs to the line rendered
        /// just above, found by position in RenderedLines. CreateBorderChild gives the first
        /// rendered line no top strip, which keeps index - 1 from being -1 while the rows match
        /// RenderedLines.
        /// </summary>
        GanttLine GetResizingLine(FrameworkElement resizeElement)
        {
            if (resizeElement.VerticalAlignment == System.Windows.VerticalAlignment.Top)
            {
                // Top VisualElement's tag is the current gantt line.
                var line = resizeElement.Tag as GanttLine;
                var renderedGanttLines = ParentGanttControl.RenderedLines.ToList();
                var index = renderedGanttLines.IndexOf(line);
                return renderedGanttLines[index - 1];
            }
            else
            {
                return resizeElement.Tag as GanttLine;
            }
        }

        /// <summary>
        /// Counts how many group lines enclose this line by walking ParentGroupLine up to the top;
        /// a top-level line gives 0.
        /// </summary>
        static int GetGroupItemLayer(GanttLine line)
        {
            int result = 0;
            var parent = line.ParentGroupLine;
            while (parent != null)
            {
                result++;
                parent = parent.ParentGroupLine;
            }

            return result;
        }

        /// <summary>
        /// Pushes brush and border changes into the existing rows. Each child is cast to Border, so
        /// the panel's children must be the Borders made by CreateResourceItem. Even indexes get
        /// the odd brush and odd indexes the even brush, the same split as at creation.
        /// </summary>
        public override void NotifyParentPropertyChanged(DependencyProperty dp)
        {
            if (dp == GanttControl.ResourceLineOddBrushProperty)
            {
                for (int i = 0; i < Children.Count ; i += 2)
                {
                    ((Border)this.Children[i]).Background = this.ParentGanttControl.ResourceLineOddBrush;
                }
            }
            else if (dp == GanttControl.ResourceLineEvenBrushProperty)
            {
                for (int i = 1; i < Children.Count; i += 2)
                {
                    ((Border)this.Children[i]).Background = this.ParentGanttControl.ResourceLineEvenBrush;
                }
            }
            else if (dp == GanttControl.LineBorderBrushProperty)
            {
                foreach (Border child in Children)
                {
                    child.BorderBrush = ParentGanttControl.LineBorderBrush;
                }
            }
            else if (dp == GanttControl.LineBorderThicknessProperty)
            {
                foreach (Border child in Children)
                {
                    child.BorderThickness = ParentGanttControl.LineBorderThickness;
                }
            }

            base.NotifyParentPropertyChanged(dp);
        }

        /// <summary>
        /// Maps the bound Resizable value to a cursor: true gives SizeNS, and false, null or a
        /// non-bool value gives Arrow.
        /// </summary>
        class BoolToResizableCursorConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                var v = value as Nullable<bool>;
                if (v.HasValue && v.Value)
                {
                    return Cursors.SizeNS;
                }
                else
                {
                    return Cursors.Arrow;
                }
            }

            /// <summary>
            /// Not needed, because the cursor binding is one way.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    }
}
