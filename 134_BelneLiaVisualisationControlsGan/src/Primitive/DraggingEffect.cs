/*
 * Base class for behaviour attached to a drag in the Gantt control. Internal code supplies the
 * dragging canvas, the parent control, the dragged events and the offset, and subclasses react
 * through three hooks named for the start, progress and end of a drag.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

using BelneLia.Visualisation.Controls.Gantt.Internal;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    public abstract class DraggingEffect
    {
        internal Internal.DraggingCanvas DraggingCanvas { get; set; }
        public Canvas DraggingMaskCanvas { get { return DraggingCanvas; } }
        public GanttControl ParentGanttControl { get; internal set; }
        public ReadOnlyCollection<GanttEvent> DraggingEvents { get; internal set; }
        public Vector DraggingOffset { get; internal set; }
        /// <summary>
        /// The mask canvas's top-left is its original top-left moved by DraggingOffset, or the
        /// origin when no canvas is set.
        /// </summary>
        public Point DraggingMaskCanvasTopLeft
        { 
            get
            {
                if (DraggingCanvas != null)
                    return DraggingCanvas.OriginalTopLeft + DraggingOffset;
                else 
                    return new Point();
            }
        }
        /// <summary>
        /// Converts the canvas's horizontal drag offset into time by subtracting the time at
        /// position 0 from the time at the offset. If 0 maps to 08:00 and an offset of 50 maps to
        /// 09:00, the span is one hour. It reads the canvas's own DraggingOffset, not this object's
        /// property.
        /// </summary>
        public TimeSpan DraggingTimeSpan
        {
            get
            {
                if (DraggingCanvas != null)
                {
                    var x1 = DraggingCanvas.ParentGanttControl.DateTimePositionConverter.PositionToDateTime(0);
                    var x2 = DraggingCanvas.ParentGanttControl.DateTimePositionConverter.PositionToDateTime(DraggingCanvas.DraggingOffset.X);

                    return x2 - x1;
                }
                return new TimeSpan();
            }
        }
        protected DraggingEffect() : base() { }
        protected internal abstract void OnDraggingStarted();
        protected internal abstract void OnDraggingProcessing();
        protected internal abstract void OnDraggingEnded();
    }
}
