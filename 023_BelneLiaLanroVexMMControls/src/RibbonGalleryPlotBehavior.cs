/*
 * Filters a list of plot type names for a ribbon plot gallery. FilterBuiltInPlotTypes copies the
 * given names and appends every MustHavePlotTypes entry not already there. It then removes names
 * listed in ExclusivePlotTypes and, when the two flags are set, the Custom and Parametric entries.
 * Every match ignores case under the invariant culture. The two lists are filled through their
 * getters, since their setters are private.
 */
namespace BelneLia.LanroVex.MMControls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;

    /// <summary>
    /// This class facilitates the inclusion or exclusion of certain plot types from
    /// a RibbonPlotGallery class.
    /// </summary>
    public class RibbonGalleryPlotBehavior : DependencyObject
    {
        /// <summary>
        /// No metadata is given, so both flags default to false and nothing is suppressed unless
        /// one is set.
        /// </summary>
        public static readonly DependencyProperty SuppressCustomProperty =
            DependencyProperty.Register("SuppressCustom", typeof(bool), typeof(RibbonGalleryPlotBehavior));

        public static readonly DependencyProperty SuppressParametricProperty =
            DependencyProperty.Register("SuppressParametric", typeof(bool), typeof(RibbonGalleryPlotBehavior));

        /// <summary>
        /// These keys match case-insensitively, so "custom" or "CUSTOM" in the input is removed
        /// too.
        /// </summary>
        private const string CustomPlotKey = "Custom";
        private const string ParametricPlotKey = "Parametric";

        [DefaultValue(false)]
        public bool SuppressCustom
        {
            get
            {
                return (bool)GetValue(SuppressCustomProperty);
            }

            set
            {
                SetValue(SuppressCustomProperty, value);
            }
        }

        [DefaultValue(false)]
        public bool SuppressParametric
        {
            get
            {
                return (bool)GetValue(SuppressParametricProperty);
            }

            set
            {
                SetValue(SuppressParametricProperty, value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<string> ExclusivePlotTypes { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<string> MustHavePlotTypes { get; private set; }

        public RibbonGalleryPlotBehavior()
        {
            ExclusivePlotTypes = new List<string>();
            MustHavePlotTypes = new List<string>();
        }

        /// <summary>
        /// Use this method to filter the built-in plot types
        /// </summary>
        /// <param name="builtInPlotTypes">A plot type enumerable</param>
        /// <returns>An enumerable containing filtered plot types</returns>
        public IEnumerable<string> FilterBuiltInPlotTypes(IEnumerable<string> builtInPlotTypes)
        {
            // A new list is always returned and the caller's sequence is only read. Null input
            // gives an empty list, and the must-have names are not added in that case.
            List<string> finalPlotTypes = new List<string>();
            if (builtInPlotTypes != null)
            {
                finalPlotTypes.AddRange(builtInPlotTypes);

                if (MustHavePlotTypes.Count > 0)
                {
                    // Each check runs against the growing list, so a name repeated in
                    // MustHavePlotTypes is added once. Duplicates already in the input stay.
                    foreach (string plotName in MustHavePlotTypes)
                    {
                        if (!finalPlotTypes.Contains(plotName, System.StringComparer.InvariantCultureIgnoreCase))
                        {
                            finalPlotTypes.Add(plotName);
                        }
                    }
                }

                // Exclusions run after additions, so a name in both lists ends up removed.
                // Example: input Line, Custom with MustHave Bar and SuppressCustom set gives Line,
                // Bar.
                if (ExclusivePlotTypes.Count > 0)
                {
                    finalPlotTypes.RemoveAll(x => ExclusivePlotTypes.Contains(x, System.StringComparer.InvariantCultureIgnoreCase));
                }

                if (SuppressCustom)
                {
                    finalPlotTypes.RemoveAll(x => string.Equals(x, CustomPlotKey, System.StringComparison.InvariantCultureIgnoreCase));
                }

                if (SuppressParametric)
                {
                    finalPlotTypes.RemoveAll(x => string.Equals(x, ParametricPlotKey, System.StringComparison.InvariantCultureIgnoreCase));
                }
            }

            return finalPlotTypes;
        }
    }
}
