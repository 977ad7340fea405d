namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    using System;

    /// <summary>
    /// Represents a constraint docking operation, which we use to display drop indicators.
    /// </summary>
    public class DraggingConstraintDock
    {
        /// <summary>
        /// Gets the target event.
        /// </summary>
        public GanttEvent Target { get; private set; }

        /// <summary>
        /// Gets the target date time.
        /// </summary>
        public DateTime TargetDateTime { get; private set; }

        /// <summary>
        /// Gets or sets the top offset.
        /// </summary>
        public double TopOffset { get; set; }

        /// <summary>
        /// Gets or sets the bottom offset.
        /// </summary>
        public double BottomOffset { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DraggingConstraintDock"/> class.
        /// </summary>
        /// <param name="target">
        /// The target event.
        /// </param>
        public DraggingConstraintDock(GanttEvent target)
        {
            // A dock against an event must always carry that event; only the date time form may
            // leave Target null.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            this.Target = target;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DraggingConstraintDock"/> class.
        /// </summary>
        /// <param name="targetDateTime">
        /// The target date time.
        /// </param>
        public DraggingConstraintDock(DateTime targetDateTime)
        {
            // Target stays null here, which is how a dock on a point in time differs from a dock
            // on an event.
            this.TargetDateTime = targetDateTime;
        }
    }
}
