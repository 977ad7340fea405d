using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.Gantt.Internal;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    /// <summary>
    /// Contain information for drag information related to ganttevent.
    /// </summary>
    public class GanttEventDraggingInfo
    {
        /// <summary>
        /// Gets ganttevent.
        /// </summary>
        public GanttEvent GanttEvent { get; private set; }

        /// <summary>
        /// Gets or sets start time after dragging.
        /// </summary>
        public DateTime NewStart { get; set; }

        /// <summary>
        /// Gets or sets end time after dragging.
        /// </summary>
        public DateTime NewEnd { get; set; }

        /// <summary>
        /// Gets or sets ganttline after dragging.
        /// </summary>
        public GanttLine NewParentGanttLine { get; set; }
        /// <summary>
        /// Initializes the new instance of GanttEventDraggingInfo class.
        /// </summary>
        public GanttEventDraggingInfo(GanttEvent ganttEvent, GanttLine newParentGanttLine, DateTime newStart, DateTime newEnd)
        {
            // Both the event and its target line are required; only the times and the line may be
            // changed by a handler afterwards.
            if (ganttEvent == null)
                throw new ArgumentNullException("ganttEvent");
            if (newParentGanttLine == null)
                throw new ArgumentNullException("newParentGanttLine");
            // NewStart and NewEnd are stored without checking their order, so NewEnd earlier than
            // NewStart is passed through as given.
            this.GanttEvent = ganttEvent;
            this.NewParentGanttLine = newParentGanttLine;
            this.NewStart = newStart;
            this.NewEnd = newEnd;
        }
    }

    /// <summary>
    /// Contain information for drag information related to ganttevent.
    /// </summary>
    public class GanttEventDraggedInfo
    {
        /// <summary>
        /// Gets ganttevent.
        /// </summary>
        public GanttEvent GanttEvent { get; private set; }

        /// <summary>
        /// Gets the start time after dragged.
        /// </summary>
        public DateTime NewStart { get; private set; }

        /// <summary>
        /// Gets the end time after dragged.
        /// </summary>
        public DateTime NewEnd { get; private set; }

        /// <summary>
        /// Gets ganttline after dragged.
        /// </summary>
        public GanttLine NewParentGanttLine { get; private set; }

        /// <summary>
        /// Initializes the new instance of GanttEventDraggedInfo class.
        /// </summary>
        public GanttEventDraggedInfo(GanttEvent ganttEvent, GanttLine newParentGanttLine, DateTime newStart, DateTime newEnd)
        {
            // Unlike the dragging info, every property is read-only once built, so this reports a
            // finished drag rather than one handlers can adjust.
            if (ganttEvent == null)
                throw new ArgumentNullException("ganttEvent");
            if (newParentGanttLine == null)
                throw new ArgumentNullException("newParentGanttLine");
            this.GanttEvent = ganttEvent;
            this.NewParentGanttLine = newParentGanttLine;
            this.NewStart = newStart;
            this.NewEnd = newEnd;
        }
    }

    /// <summary>
    /// Provide event arguments of dragging event of GanttEvent.
    /// </summary>
    public class GanttEventsDraggingEventArgs : GanttEventsEventArgs
    {
        #region PublicProperty
        /// <summary>
        /// Stays null until the control assigns it; every member below falls back to a neutral
        /// value while it is unset.
        /// </summary>
        internal DraggingCanvas DraggingCanvas { get; set; }

        /// <summary>
        /// Gets dragging mask canvas of ganttcontrol.
        /// </summary>
        public Canvas DraggingMaskCanvas
        {
            get
            {
                // Returned as the base Canvas type so handlers can add visuals without seeing the
                // internal DraggingCanvas type.
                return DraggingCanvas;
            }
        }

        /// <summary>
        /// Gets dragging offset.
        /// </summary>
        public Vector DraggingOffset
        {
            get
            {
                if (DraggingCanvas != null)
                {
                    return DraggingCanvas.DraggingOffset;
                }
                // With no canvas the offset is zero rather than an exception.
                return new Vector(0d, 0d);
            }
        }

        /// <summary>
        /// Gets dragging timespan.
        /// </summary>
        public TimeSpan DraggingTimeSpan
        {
            get
            {
                if (DraggingCanvas != null)
                {
                    // The offset is converted as a difference between two positions, so any fixed
                    // origin in the converter cancels out. For example, if position 0 maps to
                    // 08:00 and the offset X maps to 10:30, the result is 2.5 hours.
                    DateTime zeroOffsetDateTime = DraggingCanvas.ParentGanttControl.DateTimePositionConverter.PositionToDateTime(0);
                    DateTime draggingOffetDateTime = DraggingCanvas.ParentGanttControl.DateTimePositionConverter.PositionToDateTime(DraggingCanvas.DraggingOffset.X);
                    // A negative X offset gives a negative TimeSpan, meaning a drag toward earlier
                    // times.
                    return draggingOffetDateTime - zeroOffsetDateTime;
                }
                return TimeSpan.Zero;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes the new instance of GanttEventsDraggingEventArgs class.
        /// </summary>
        public GanttEventsDraggingEventArgs(IEnumerable<GanttEvent> ganttEvents, RoutedEvent routedEvent, object source)
            : base(ganttEvents, routedEvent, source)
        { }
        #endregion

        /// <summary>
        /// Gets draggingmaskborder.
        /// </summary>
        public Border GetDraggingMaskBorder(GanttEvent ganttEvent)
        {
            // Null is rejected up front, even though a null event could never match a mask border.
            if (ganttEvent == null)
            {
                throw new ArgumentNullException("ganttEvent");
            }
            if (DraggingCanvas != null)
            {
                // Only DraggingMaskBorder children are checked; any other visual on the canvas is
                // skipped.
                foreach (var child in DraggingCanvas.Children)
                {
                    DraggingMaskBorder border = child as DraggingMaskBorder;
                    if (border != null)
                    {
                        // Matches by reference, and the first matching border is returned if more
                        // than one exists.
                        if (border.DraggingGanttEvent == ganttEvent)
                        {
                            return border;
                        }
                    }
                }
            }
            // Null covers both no canvas yet and no border for this event.
            return null;
        }
    }

    /// <summary>
    /// Provide event arguments of DraggingStarting event of GanttEvent.
    /// </summary>
    public class GanttEventsDraggingStartingEventArgs : GanttEventsDraggingEventArgs
    {
        #region PublicProperty
        /// <summary>
        /// Gets draggingeffect.
        /// </summary>
        public IList<DraggingEffect> DraggingEffects { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether to cancel the operation.
        /// </summary>
        public bool Cancel { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes the new instance of GanttEventsDraggingStartingEventArgs class.
        /// </summary>
        public GanttEventsDraggingStartingEventArgs(IEnumerable<GanttEvent> ganttEvents, RoutedEvent routedEvent, object source)
            : base(ganttEvents, routedEvent, source)
        {
            // Starts empty so handlers can add effects straight away without creating the list.
            DraggingEffects = new List<DraggingEffect>();
        }
        #endregion
    }

    /// <summary>
    /// Provide event arguments of DraggingProcessing event of GanttEvent.
    /// </summary>
    public class GanttEventsDraggingProcessingEventArgs : GanttEventsDraggingEventArgs
    {
        #region PublicProperty
        /// <summary>
        /// Gets ganttevent draggingInfo.
        /// </summary>
        public IEnumerable<GanttEventDraggingInfo> GanttEventDraggingInfos { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether to cancel the operation.
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to snap to datetimeaxis.
        /// </summary>
        public bool SnapToDateTimeAxis { get; set; }

        /// <summary>
        /// Gets snappedtime.
        /// </summary>
        public List<DateTime> SnappedDateTimePoints { get; private set; }
        #endregion

        #region PrivateField
        /// <summary>
        /// Used both as the starting value and as the fallback for values that are not positive.
        /// </summary>
        private const double DefaultSnapLength = 8d;

        private double _snapLength = DefaultSnapLength;
        #endregion

        /// <summary>
        /// Gets or sets snapLength.
        /// </summary>
        public double SnapLength
        {
            get { return _snapLength; }
            set
            {
                // Zero, negative values and NaN all fail this test and reset the length to the
                // default 8, so SnapLength is always positive.
                if (value > 0)
                {
                    _snapLength = value;
                }
                else
                {
                    _snapLength = DefaultSnapLength;
                }
            }
        }

        #region Constructor
        /// <summary>
        /// Initializes the new instance of GanttEventsDraggingProcessingEventArgs class.
        /// </summary>
        public GanttEventsDraggingProcessingEventArgs(IEnumerable<GanttEventDraggingInfo> ganttEventDraggingInfos, IEnumerable<GanttEvent> ganttEvents, RoutedEvent routedEvent, object source)
            : base(ganttEvents, routedEvent, source)
        {
            // The drag infos are required in addition to the events; an empty sequence is still
            // accepted.
            if (ganttEventDraggingInfos == null)
                throw new ArgumentNullException("ganttEventDraggingInfos");
            this.GanttEventDraggingInfos = ganttEventDraggingInfos;
            // Starts empty so handlers can add snap points directly, since the list itself cannot
            // be replaced.
            this.SnappedDateTimePoints = new List<DateTime>();
        }
        #endregion
    }

    /// <summary>
    /// Provide event arguments of DraggingEnding event of GanttEvent.
    /// </summary>
    public class GanttEventsDraggingEndingEventArgs : GanttEventsDraggingEventArgs
    {
        #region PublicProperty
        /// <summary>
        /// Gets ganttevent draggingInfo.
        /// </summary>
        public IEnumerable<GanttEventDraggingInfo> GanttEventDraggingInfos { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether to cancel the operation.
        /// </summary>
        public bool Cancel { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes the new instance of GanttEventsDraggingEndingEventArgs class.
        /// </summary>
        public GanttEventsDraggingEndingEventArgs(IEnumerable<GanttEventDraggingInfo> ganttEventDraggingInfos, IEnumerable<GanttEvent> ganttEvents, RoutedEvent routedEvent, object source)
            : base(ganttEvents, routedEvent, source)
        {
            // Handlers can still change each info's times and line here before Cancel is read.
            if (ganttEventDraggingInfos == null)
                throw new ArgumentNullException("ganttEventDraggingInfos");
            this.GanttEventDraggingInfos = ganttEventDraggingInfos;
        }
        #endregion
    }

    /// <summary>
    /// Provide event arguments of DraggingEnded event of GanttEvent.
    /// </summary>
    public class GanttEventsDraggingEndedEventArgs : GanttEventsDraggingEventArgs
    {
        #region PublicProperty
        /// <summary>
        /// Gets ganttevent draggedInfo.
        /// </summary>
        public IEnumerable<GanttEventDraggedInfo> GanttEventDraggedInfos { get; private set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes the new instance of GanttEventsDraggingEndedEventArgs class.
        /// </summary>
        public GanttEventsDraggingEndedEventArgs(IEnumerable<GanttEventDraggedInfo> ganttEventDraggedInfos, IEnumerable<GanttEvent> ganttEvents, RoutedEvent routedEvent, object source)
            : base(ganttEvents, routedEvent, source)
        {
            // The dragged infos are read-only, so this step reports the result and offers no
            // Cancel.
            if (ganttEventDraggedInfos == null)
                throw new ArgumentNullException("ganttEventDraggedInfos");
            this.GanttEventDraggedInfos = ganttEventDraggedInfos;
        }
        #endregion
    }
}
