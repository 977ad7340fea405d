/*
 * Renders parts of a GanttControl to RenderTargetBitmaps at 96 DPI. Print builds an instance that
 * holds the control, a PrintOption and a background brush, and PrintToRenderTargetBitmap passes
 * the option on to a builder. Most builders copy live elements into off-screen panels through
 * VisualBrush-filled rectangles, which paint the elements' current look without moving them out of
 * the control. The event builders instead place drag-mask clones of events on a canvas sized to
 * their bounding box. The static PrintContentsInRange and PrintDateTimeAxis render any date range.
 * Every path ends in InternalCreateBitmapSource, which lays out the detached element at its
 * explicit size and then renders it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using BelneLia.Visualisation.Controls.Gantt.Primitive;
using BelneLia.Visualisation.Controls.OutlookDateAxis;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class ImageSourcePrinter
    {
        /// <summary>
        /// At 96 DPI one device-independent unit is one pixel, so a bitmap's pixel size equals the
        /// element's layout size.
        /// </summary>
        private const double DefaultDpi = 96.0;
        /// <summary>
        /// Used both as the splitter width and as a term in the total widths of the composite
        /// prints.
        /// </summary>
        private const double GridSplitterWidth = 3.0;

        private readonly GanttControl _ganttControl;
        private readonly PrintOption _printOption;
        private readonly Brush _background;

        /// <summary>
        /// Private: instances are created only through Print and live only for a single print.
        /// </summary>
        private ImageSourcePrinter(GanttControl ganttControl, PrintOption printOption, Brush background)
        {
            _ganttControl = ganttControl;
            _printOption = printOption;
            _background = background;
        }

        /// <summary>
        /// An option not listed here gives null. The event options also give null when there is no
        /// event to draw.
        /// </summary>
        public RenderTargetBitmap PrintToRenderTargetBitmap()
        {
            switch (_printOption)
            {
                case PrintOption.All:
                    return CreateBitmapForRenderedElement(_ganttControl);
                case PrintOption.ViewportResourcesOnly:
                    return CreateBitmapForRenderedElement(_ganttControl.ResourceScrollViewer);
                case PrintOption.ViewportDateTimeAxisOnly:
                    return CreateBitmapForRenderedElement(_ganttControl.DateTimeAxis);
                case PrintOption.ViewportWorkspaceOnly:
                    return CreateBitmapForRenderedElement(_ganttControl.WorkspaceGrid);
                case PrintOption.ViewportResourcesAndWorkspace:
                    return CreateBitmapForResourcesAndWorkspace();
                case PrintOption.ViewportDateTimeAxisAndWorkspace:
                    return CreateBitmapForDateTimeAxisAndWorkspace();
                case PrintOption.ExtentResourcesOnly:
                    return CreateBitmapForExtentResourcesOnly();
                case PrintOption.VerticalExtentWorkspaceOnly:
                    return CreateVerticalExtentWorkspace();
                case PrintOption.SelectedEvents:
                    return CreateBitmapForSelectedEvents();
                case PrintOption.ViewportEvents:
                    return CreateBitmapForViewportEvents();
                case PrintOption.AllEvents:
                    return CreateBitmapForAllEvents();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Rebuilds the visible layout from brush-painted copies in a DockPanel as wide as the
        /// whole control and as tall as the resource viewer. Resources and splitter dock left, the
        /// scrollbars dock bottom and right, and the workspace is added last so it fills the
        /// remaining space.
        /// </summary>
        private RenderTargetBitmap CreateBitmapForResourcesAndWorkspace()
        {
            Rectangle resourceRectangle = CreateVisualRectangle(_ganttControl.ResourceScrollViewer);
            Rectangle gridSplitterRectangle = CreateVisualRectangle(_ganttControl.GridSplitter);
            Rectangle workspaceGridRectangle = CreateVisualRectangle(_ganttControl.WorkspaceGrid);
            Rectangle bottomScrollRectangle = CreateVisualRectangle(_ganttControl.BottomScrollBar);
            bottomScrollRectangle.HorizontalAlignment = HorizontalAlignment.Left;
            // Stretch.Fill lets the scrollbar image be stretched to the workspace height set below
            // instead of keeping its own height.
            Rectangle rightScrollRectangle = CreateVisualRectangle(_ganttControl.RightScrollBar, Stretch.Fill);
            rightScrollRectangle.VerticalAlignment = VerticalAlignment.Top;
            rightScrollRectangle.Height = _ganttControl.WorkspaceGrid.ActualHeight;

            DockPanel.SetDock(resourceRectangle, Dock.Left);
            DockPanel.SetDock(gridSplitterRectangle, Dock.Left);
            DockPanel.SetDock(bottomScrollRectangle, Dock.Bottom);
            DockPanel.SetDock(rightScrollRectangle, Dock.Right);

            DockPanel childOfGanttDockPanel = new DockPanel
            {
                Background = _background,
                Width = _ganttControl.ActualWidth,
                Height = _ganttControl.ResourceScrollViewer.ActualHeight,
                Children =
                {
                    resourceRectangle,
                    gridSplitterRectangle,
                    bottomScrollRectangle,
                    rightScrollRectangle,
                    workspaceGridRectangle
                }
            };

            return InternalCreateBitmapSource(childOfGanttDockPanel);
        }

        /// <summary>
        /// The right scrollbar is added first, so it docks along the full height. The axis docked
        /// after it at the top then spans only the width left of the scrollbar, and the workspace
        /// fills the rest.
        /// </summary>
        private RenderTargetBitmap CreateBitmapForDateTimeAxisAndWorkspace()
        {
            Rectangle dateTimeAxisRectangle = CreateVisualRectangle(_ganttControl.DateTimeAxis);
            Rectangle workspaceRectangle = CreateVisualRectangle(_ganttControl.WorkspaceGrid);
            Rectangle bottomScrollRectangle = CreateVisualRectangle(_ganttControl.BottomScrollBar);
            Rectangle rightScrollRectangle = CreateVisualRectangle(_ganttControl.RightScrollBar);
            rightScrollRectangle.VerticalAlignment = VerticalAlignment.Top;

            DockPanel.SetDock(rightScrollRectangle, Dock.Right);
            DockPanel.SetDock(dateTimeAxisRectangle, Dock.Top);
            DockPanel.SetDock(bottomScrollRectangle, Dock.Bottom);

            DockPanel childOfGanttDockPanel = new DockPanel
            {
                Background = _background,
                Width = _ganttControl.DateTimeAxis.ActualWidth,
                Height = _ganttControl.ActualHeight,
                Children =
                {
                    rightScrollRectangle,
                    dateTimeAxisRectangle,
                    bottomScrollRectangle,
                    workspaceRectangle
                }
            };

            return InternalCreateBitmapSource(childOfGanttDockPanel);
        }

        private RenderTargetBitmap CreateBitmapForExtentResourcesOnly()
        {
            FrameworkElement resourcesPrintableElement = CreateResourcesPrintableElement(_ganttControl);
            return InternalCreateBitmapSource(resourcesPrintableElement);
        }

        /// <summary>
        /// Uses the viewport's date range but the full vertical extent, because
        /// PrintContentsInRange sums the heights of all line panel children; it prints neither axis
        /// nor resources.
        /// </summary>
        private RenderTargetBitmap CreateVerticalExtentWorkspace()
        {
            return PrintContentsInRange(_ganttControl, _ganttControl.ViewportDateTimeRange, _background, false, false);
        }

        private RenderTargetBitmap CreateBitmapForSelectedEvents()
        {
            return CreateBitmapForEvents(_ganttControl.SelectedGanttEvents);
        }

        private RenderTargetBitmap CreateBitmapForViewportEvents()
        {
            // The result selector drops the line and keeps only the event. The query is lazy and
            // is enumerated again in each pass of CreateBitmapForEvents.
            var events = _ganttControl.RenderedLines.SelectMany(
                line      => line.ViewportGanttEvents,
                (line, ge) => ge);
            return CreateBitmapForEvents(events);
        }

        private RenderTargetBitmap CreateBitmapForAllEvents()
        {
            var events = _ganttControl.RenderedLines.SelectMany(
                line      => line.GanttEvents,
                (line, ge) => ge);
            return CreateBitmapForEvents(events);
        }

        /// <summary>
        /// The first pass finds the events' bounding box in OverlayCanvas coordinates, and the
        /// second places a clone of each event relative to the box's top-left corner. For example,
        /// events at (100,20) sized 50x10 and at (300,60) sized 40x10 give left 100, top 20, right
        /// 340 and bottom 70. The canvas is then 240x50 and the second clone sits at (200,40).
        /// </summary>
        private RenderTargetBitmap CreateBitmapForEvents(System.Collections.Generic.IEnumerable<GanttEvent> ganttEvents)
        {
            if (ganttEvents == null || ganttEvents.FirstOrDefault() == null)
            {
                return null;
            }

            double left = double.MaxValue;
            double right = double.MinValue;
            double top = double.MaxValue;
            double bottom = double.MinValue;

            var canvas = new Canvas
            {
                Background = _background
            };

            var ganttLineTopDictionary = new System.Collections.Generic.Dictionary<GanttLine, double>();
            var ganttEventOffset = new System.Collections.Generic.Dictionary<GanttEvent, Point>();
            foreach (GanttEvent ganttEvent in ganttEvents)
            {
                Point ganttEventOnCanvasOrigin;
                // Events in the visual tree are translated directly. The others have their x
                // computed from Start through the position converter plus HorizontalOffset, and
                // their y taken from the parent line's top.
                if (ganttEvent.IsInVisualTree)
                {
                    ganttEventOnCanvasOrigin = ganttEvent.TranslatePoint(new Point(0, 0), _ganttControl.OverlayCanvas);
                }
                else
                {
                    // Each parent line is translated once and then served from the dictionary for
                    // its other off-tree events.
                    if (!ganttLineTopDictionary.ContainsKey(ganttEvent.ParentGanttLine))
                    {
                        Point ganttLineOnCanvasOrigin =
                            ganttEvent.ParentGanttLine.TranslatePoint(new Point(0, 0), _ganttControl.OverlayCanvas);
                        ganttLineTopDictionary.Add(ganttEvent.ParentGanttLine, ganttLineOnCanvasOrigin.Y);
                    }

                    double ganttEventCanvasCenterLeft =
                        _ganttControl.DateTimePositionConverter.DateTimeToPosition(ganttEvent.Start) +
                        ganttEvent.HorizontalOffset;
                    ganttEventOnCanvasOrigin = new Point(ganttEventCanvasCenterLeft,
                        ganttLineTopDictionary[ganttEvent.ParentGanttLine]);
                }

                left = Math.Min(left, ganttEventOnCanvasOrigin.X);
                top = Math.Min(top, ganttEventOnCanvasOrigin.Y);
                right = Math.Max(right, (ganttEventOnCanvasOrigin.X + ganttEvent.ActualWidth));
                bottom = Math.Max(bottom, (ganttEventOnCanvasOrigin.Y + ganttEvent.ActualHeight));

                // The same event appearing twice in the sequence makes this Add throw.
                ganttEventOffset.Add(ganttEvent, ganttEventOnCanvasOrigin);
            }

            canvas.Width = right - left;
            canvas.Height = bottom - top;

            foreach (GanttEvent ganttEvent in ganttEvents)
            {
                // The clone is sized to the live event's actual size, because the clone itself has
                // not been laid out.
                var clonedGanttEvent = ganttEvent.CreateDraggingMaskElement() as FrameworkElement;
                clonedGanttEvent.Width = ganttEvent.ActualWidth;
                clonedGanttEvent.Height = ganttEvent.ActualHeight;
                Canvas.SetLeft(clonedGanttEvent, ganttEventOffset[ganttEvent].X - left);
                Canvas.SetTop(clonedGanttEvent, ganttEventOffset[ganttEvent].Y - top);
                canvas.Children.Add(clonedGanttEvent);
            }

            return InternalCreateBitmapSource(canvas);
        }

        /// <summary>
        /// The Border supplies the background behind the painted copy and takes the element's
        /// render size, so the bitmap matches the element pixel for pixel.
        /// </summary>
        private RenderTargetBitmap CreateBitmapForRenderedElement(FrameworkElement renderedElement)
        {
            Border element = new Border
            {
                Child = CreateVisualRectangle(renderedElement),
                Background = _background,
                Width = renderedElement.RenderSize.Width,
                Height = renderedElement.RenderSize.Height
            };
            return InternalCreateBitmapSource(element);
        }

        /// <summary>
        /// With the default Stretch.None the element is painted at its natural size. Callers that
        /// later resize the rectangle pass Stretch.Fill so the image follows the new size.
        /// </summary>
        private static Rectangle CreateVisualRectangle(FrameworkElement renderedElement, Stretch stretchMode = Stretch.None)
        {
            var test = new VisualBrush(renderedElement) {Stretch = stretchMode};
            return new Rectangle
            {
                Fill = test,
                Width = renderedElement.RenderSize.Width,
                Height = renderedElement.RenderSize.Height
            };
        }

        private static RenderTargetBitmap InternalCreateBitmapSource(FrameworkElement element)
        {
            // NOTE The RenderSize of certain controls were not valid without this, and RenderToBitmap required the element to be in the visual tree.
            element.Measure(new Size(element.Width, element.Height));
            // The bitmap size is ActualWidth and ActualHeight cast to int, which truncates: 200.7
            // becomes 200 pixels.
            element.Arrange(new Rect(new Size(element.Width, element.Height)));
            RenderTargetBitmap renderedSource = new RenderTargetBitmap(
                (int) element.ActualWidth,
                (int) element.ActualHeight,
                DefaultDpi,
                DefaultDpi,
                PixelFormats.Default);
            renderedSource.Render(element);
            return renderedSource;
        }

        /// <summary>
        /// Builds a separate DateTimeAxis for the requested range. Its width comes from the range's
        /// duration through the converter and its height from the live axis. Its default tiers are
        /// replaced with clones of the live axis's tier settings.
        /// </summary>
        private static Border CreateDateTimeAxisRenderBorder(GanttControl ganttControl, DateTimeRange rangeToPrint)
        {
            var renderedAxisPanel = new DateTimeAxis
            {
                Width = ganttControl.DateTimePositionConverter.DurationToWidth(rangeToPrint.Duration),
                Height = ganttControl.DateTimeAxis.ActualHeight,
                BehaviorMode = DateTimeAxisBehaviorMode.FullOverlapping,
                DateTimeRange = rangeToPrint
            };
            renderedAxisPanel.TierSettings.Clear();
            foreach (var tierSetting in ganttControl.DateTimeAxis.TierSettings)
            {
                renderedAxisPanel.TierSettings.Add(tierSetting.Clone());
            }

            renderedAxisPanel.Measure(new Size(renderedAxisPanel.Width, renderedAxisPanel.Height));
            renderedAxisPanel.Arrange(new Rect(new Size(renderedAxisPanel.Width, renderedAxisPanel.Height)));
            // RefreshAutoLayout is called only after the axis has been measured and arranged at
            // its final size.
            renderedAxisPanel.RefreshAutoLayout();

            return new Border
            {
                Width = renderedAxisPanel.Width,
                Height = renderedAxisPanel.Height,
                Child = renderedAxisPanel
            };
        }

        /// <summary>
        /// The public entry for option-based printing; an unknown option or an empty event set
        /// returns null.
        /// </summary>
        public static RenderTargetBitmap Print(GanttControl ganttControl, PrintOption printOption, Brush background)
        {
            var printer = new ImageSourcePrinter(ganttControl, printOption, background);
            return printer.PrintToRenderTargetBitmap();
        }

        /// <summary>
        /// Renders only a standalone axis for the range, without workspace or resources.
        /// </summary>
        public static RenderTargetBitmap PrintDateTimeAxis(GanttControl ganttControl, DateTimeRange rangeToPrint)
        {
            return InternalCreateBitmapSource(CreateDateTimeAxisRenderBorder(ganttControl, rangeToPrint));
        }

        /// <summary>
        /// Converts the range ends to pixel positions and uses their difference as the print width;
        /// a range mapping to 200 and 700 prints 500 wide. The workspace grid is then built from
        /// copies of the line background, the rendered lines and the link canvas. It is wrapped
        /// with the axis, the resources, or both, depending on the two flags.
        /// </summary>
        public static RenderTargetBitmap PrintContentsInRange(GanttControl ganttControl, DateTimeRange rangeToPrint, Brush background, bool includeDateTimeAxis, bool includeResources)
        {
            double rangeToPrintLeft = ganttControl.DateTimePositionConverter.DateTimeToPosition(rangeToPrint.Start);
            double rangeToPrintRight = ganttControl.DateTimePositionConverter.DateTimeToPosition(rangeToPrint.End);
            double rangeToPrintWidth = rangeToPrintRight - rangeToPrintLeft;
            double ganttLinesHeight = ganttControl.GanttLineBackground.ActualHeight;

            double extentLeft = 0;
            double extentRight = 0;
            GanttControlHelper.GetExtentLeftAndRight(ganttControl, out extentLeft, out extentRight);
            // True only when the range and the rendered extent overlap with positive width. For
            // example, extent 0..1000 with range 900..1500 overlaps, while range 1000..1500 does
            // not, and then only the line background is printed.
            bool isExtentRendered = rangeToPrintRight > extentLeft && rangeToPrintLeft < extentRight;
            if (isExtentRendered)
            {
                // The line and link update runs while PreventVirtualizing is true. The flag is
                // cleared straight after, so only this update is affected.
                ganttControl.PreventVirtualizing = true;
                ganttControl.UpdateGanttLinesAndGanttLinks(true);
                ganttControl.PreventVirtualizing = false;
            }

            // ClipToBounds crops the shifted line images to the range width. The height is the sum
            // of the actual heights of all line panel children.
            Grid childOfGanttDockPanel = new Grid
            {
                Background = background,
                Width = rangeToPrintWidth,
                Height = ganttControl.GanttLinePanel.Children.Cast<FrameworkElement>().Sum(x => x.ActualHeight),
                ClipToBounds = true
            };
            // Added first so that the lines and links drawn after it appear on top.
            childOfGanttDockPanel.Children.Add(
                new Rectangle
                {
                    Fill = new VisualBrush(ganttControl.GanttLineBackground) {Stretch = Stretch.Fill},
                    Width = rangeToPrintWidth,
                    Height = ganttLinesHeight
                });
            if (isExtentRendered)
            {
                // The margins shift extent-wide line images so that the range's part lines up with
                // the grid. For example, range 200..700 and extent 0..1000 give margins -200 and
                // -300, so only the 200..700 slice of the 1000-wide images falls inside the
                // 500-wide grid.
                double leftToClipGanttLines = extentLeft - rangeToPrintLeft;
                double rightToClipGanttLines = rangeToPrintRight - extentRight;
                var clippedGanttLinePanel = new StackPanel();
                foreach (GanttLine ganttLine in ganttControl.RenderedLines)
                {
                    var clippedGanttLine = new Border
                    {
                        Background = new VisualBrush(ganttLine.OuterBorder) {Stretch = Stretch.Uniform},
                        Width = ganttLine.OuterBorder.ActualWidth,
                        Height = ganttLine.OuterBorder.ActualHeight,
                        Margin = new Thickness(leftToClipGanttLines, 0, rightToClipGanttLines, 0)
                    };
                    clippedGanttLinePanel.Children.Add(clippedGanttLine);
                }
                childOfGanttDockPanel.Children.Add(clippedGanttLinePanel);

                // The link canvas gets the same margins, so the links stay aligned with the
                // shifted lines.
                Rectangle ganttDependencyVisual = CreateVisualRectangle(ganttControl.GanttLinkCanvas.CanvasBorder);
                ganttDependencyVisual.Margin = new Thickness(leftToClipGanttLines, 0, rightToClipGanttLines, 0);
                childOfGanttDockPanel.Children.Add(ganttDependencyVisual);
            }

            // Axis only: the new axis is stacked above the workspace, and the total height adds
            // the live axis height.
            if (includeDateTimeAxis && !includeResources)
            {
                return InternalCreateBitmapSource(
                    new StackPanel
                    {
                        Width = rangeToPrintWidth,
                        Height = ganttControl.DateTimeAxis.ActualHeight + childOfGanttDockPanel.Height,
                        Children =
                        {
                            CreateDateTimeAxisRenderBorder(ganttControl, rangeToPrint),
                            childOfGanttDockPanel
                        }
                    });
            }
            // Resources only: resources, a splitter and the workspace are laid out side by side,
            // and the width adds all three.
            if (!includeDateTimeAxis && includeResources)
            {
                FrameworkElement resourcesPrintableElement = CreateResourcesPrintableElement(ganttControl);
                return InternalCreateBitmapSource(new StackPanel
                {
                    Orientation = Orientation.Horizontal,
                    Width = rangeToPrintWidth + resourcesPrintableElement.Width + GridSplitterWidth,
                    Height = childOfGanttDockPanel.Height,
                    Children =
                    {
                        resourcesPrintableElement,
                        new GridSplitter
                        {
                            Width = GridSplitterWidth,
                            Background = SystemColors.ControlBrush
                        },
                        childOfGanttDockPanel
                    }
                });
            }
            // Both: the left column puts the corner header, stretched to the resource width, above
            // the resources. The right column puts the axis above the workspace, and a splitter
            // separates the two columns.
            if (includeDateTimeAxis && includeResources)
            {
                FrameworkElement resourcesPrintableElement = CreateResourcesPrintableElement(ganttControl);
                Rectangle controlNameColumnHeaderRectangle =
                    CreateVisualRectangle(ganttControl.TopLeftCornerBorder, Stretch.Fill);
                controlNameColumnHeaderRectangle.Width = resourcesPrintableElement.Width;
                StackPanel ganttLinesAndResources = new StackPanel
                {
                    Width = resourcesPrintableElement.Width,
                    Children = { controlNameColumnHeaderRectangle, resourcesPrintableElement }
                };
                StackPanel workspaceAndDateTimeAxis = new StackPanel
                {
                    Width = rangeToPrintWidth,
                    Children =
                    {
                        CreateDateTimeAxisRenderBorder(ganttControl, rangeToPrint), childOfGanttDockPanel
                    }
                };
                return InternalCreateBitmapSource(new StackPanel
                {
                    Orientation = Orientation.Horizontal,
                    Width = ganttLinesAndResources.Width + workspaceAndDateTimeAxis.Width + GridSplitterWidth,
                    Height = ganttControl.DateTimeAxis.ActualHeight + childOfGanttDockPanel.Height,
                    Children =
                    {
                        ganttLinesAndResources,
                        new GridSplitter
                        {
                            Width = GridSplitterWidth,
                            Background = SystemColors.ControlBrush
                        },
                        workspaceAndDateTimeAxis
                    }
                });
            }

            // Neither flag: only the clipped workspace grid is printed.
            return InternalCreateBitmapSource(childOfGanttDockPanel);
        }

        /// <summary>
        /// Reads the GanttLineTree shown in the resource scroll viewer and stacks a brush-painted
        /// copy of each child vertically. The result takes the tree's actual size, so it covers all
        /// resources, not only those scrolled into view.
        /// </summary>
        private static FrameworkElement CreateResourcesPrintableElement(GanttControl ganttControl)
        {
            GanttLineTree ganttLineTree = ganttControl.ResourceScrollViewer.Content as GanttLineTree;
            StackPanel resourcesPrintableElement = new StackPanel
            {
                Width = ganttLineTree.ActualWidth,
                Height = ganttLineTree.ActualHeight
            };
            foreach (FrameworkElement resourceNameElement in ganttLineTree.Children)
            {
                resourcesPrintableElement.Children.Add(
                    CreateVisualRectangle(resourceNameElement));
            }
            return resourcesPrintableElement;
        }
    }
}
