/*
 * Gathers the string keys of the navigation groups in one static class so modules share a constant
 * instead of repeating the literal.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public static class AOLwnNavigationGroupKeys
    {
        /// <summary>
        /// This file provides a location for all named navigation items
        /// </summary>
        /// 
        public const string ConfigurationGroup = @"Configuration";
        public const string RunTimeGroup = @"RunTime";
        public const string FormsGroup = @"Forms";
        public const string PlotsGroup = @"Plots";
        public const string GanttGroup = @"Gantt";
        public const string DiagramGroup = @"Diagram";
        public const string GeneralGroup = @"General";
        /// <summary>
        /// A regular literal rather than verbatim; with no escape characters both forms give the
        /// same value.
        /// </summary>
        public const string StyleGuideGroup =   "StyleGuide";
    }
}
