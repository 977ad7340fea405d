/*
 * A Canvas with no behaviour of its own: its settable properties hold drag state, namely the
 * parent control, starting point and time, offset, and an optional snapped time.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.Gantt.Primitive;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class DraggingCanvas : Canvas
    {
        public GanttControl ParentGanttControl { get; set; }
        public Point OriginalTopLeft { get; set; }
        public DateTime OriginalLeftTime { get; set; }
        public Vector DraggingOffset { get; set; }
        public DateTime? SnappedDateTime { get; set; }
    }
}
