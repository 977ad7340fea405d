/*
 * Shows a text label across the top of the Gantt overlay while events are dragged. The label sits
 * inside a border sized to the overlay. On each dragging step it shows either the base event's
 * shifted start and end or the dragged duration, and it is placed left or right so that it stays
 * clear of the dragging mask. The border is removed when dragging ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    public class DraggingEffectForDraggingTime : DraggingEffect
    {
        /// <summary>
        /// Height of the band at the top of the overlay where the label and the dragging mask can
        /// overlap.
        /// </summary>
        private const double DefaultLabelHeight = 30.0;

        /// <summary>
        /// Event whose shifted times are shown when it is among the dragged events; otherwise only
        /// the duration is shown.
        /// </summary>
        public GanttEvent BaseGanttEvent { get; set; }

        private readonly Border _border = new Border();

        private readonly Label _label = new Label
                                                {
                                                    Background = Brushes.WhiteSmoke,
                                                    BorderBrush = SystemColors.ActiveBorderBrush,
                                                    BorderThickness = new Thickness(1.0)
                                                };

        public DraggingEffectForDraggingTime()
        {
            _border.Child = _label;
        }

        protected internal override void OnDraggingStarted()
        {
            AttachBorderToOverlay(GetHorizontalAlignmentForLabel(), VerticalAlignment.Top, GetTextToDisplay());
        }

        protected internal override void OnDraggingProcessing()
        {
            AttachBorderToOverlay(GetHorizontalAlignmentForLabel(), VerticalAlignment.Top, GetTextToDisplay());
        }

        protected internal override void OnDraggingEnded()
        {
            DetachBorderFromOverlay();
        }

        protected virtual string GetTextToDisplay()
        {
            // Example: base start 10:00, end 11:00 and a DraggingTimeSpan of 30 minutes give 10:30
            // and 11:30 in the resource's format.
            if (BaseGanttEvent != null && DraggingEvents.Contains(BaseGanttEvent))
            {
                var newStart = BaseGanttEvent.Start + DraggingTimeSpan;
                var newEnd = BaseGanttEvent.End + DraggingTimeSpan;

                return String.Format(Properties.Resources.DraggingEffectDraggedTimeLabel, newStart, newEnd);
            }

            return String.Format(Properties.Resources.DraggingEffectDraggedDurationLabel, DraggingTimeSpan);
        }

        private void AttachBorderToOverlay(HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment, string text)
        {
            _label.HorizontalAlignment = horizontalAlignment;
            _label.VerticalAlignment = verticalAlignment;
            _label.Content = text;
            // The border's size is taken from the overlay only when it is first added; later calls
            // only update the label.
            if (!ParentGanttControl.OverlayCanvas.Children.Contains(_border))
            {
                _border.Width = ParentGanttControl.OverlayCanvas.ActualWidth;
                _border.Height = ParentGanttControl.OverlayCanvas.ActualHeight;
                ParentGanttControl.OverlayCanvas.Children.Add(_border);
            }
        }

        private void DetachBorderFromOverlay()
        {
            if (ParentGanttControl.OverlayCanvas.Children.Contains(_border))
            {
                ParentGanttControl.OverlayCanvas.Children.Remove(_border);
            }
        }

        private HorizontalAlignment GetHorizontalAlignmentForLabel()
        {
            Point mousePoint = DraggingMaskCanvasTopLeft;
            // When the mask is within the label's height of the top and horizontally under the
            // label, the label moves to the right edge. Before the label has been measured its
            // width is 0, and both paths of that branch return Left.
            if (mousePoint.Y <= DefaultLabelHeight)
            {
                if (_label.ActualWidth > 0)
                {
                    if (mousePoint.X <= _label.ActualWidth)
                    {
                        return HorizontalAlignment.Right;
                    }
                }
                else
                {
                    if (mousePoint.X < ParentGanttControl.OverlayCanvas.ActualWidth)
                    {
                        return HorizontalAlignment.Left;
                    }
                }
            }

            return HorizontalAlignment.Left;
        }
    }
}
