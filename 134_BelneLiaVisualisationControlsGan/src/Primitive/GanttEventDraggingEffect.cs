/*
 * A drag effect tied to one GanttEvent, which must be non-null and is fixed when the effect is
 * constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using BelneLia.Visualisation.Controls.Gantt.Internal;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    public abstract class GanttEventDraggingEffect : DraggingEffect
    {
        public GanttEvent AffectedEvent { get; private set; }

        private Border _maskElement = null;
        /// <summary>
        /// On the first successful access, finds the DraggingMaskBorder on the dragging canvas
        /// whose DraggingGanttEvent is the affected event, and caches it. While no canvas is set or
        /// no border matches, the property returns null and searches again on the next access. Once
        /// cached, the border is not looked up again, even if the canvas changes.
        /// </summary>
        public Border AffectedEventDraggingMask
        {
            get
            {
                if (_maskElement == null && DraggingCanvas != null)
                {
                    foreach (var child in DraggingCanvas.Children)
                    {
                        var mb = child as DraggingMaskBorder;

                        if (mb != null && mb.DraggingGanttEvent == AffectedEvent)
                        {
                            _maskElement = mb;
                            break;
                        }
                    }
                }

                return _maskElement;
            }
        }

        protected GanttEventDraggingEffect(GanttEvent affectedEvent) : base()
        {
            if (affectedEvent == null)
                throw new ArgumentNullException("affectedEvent");

            AffectedEvent = affectedEvent;
        }
    }
}
