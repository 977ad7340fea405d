/*
 * Base for dashboard collections that chart exchanger activation states as a pie chart, colour
 * exchangers for highlighting and build a popup per exchanger. All instances share one static
 * exchanger dictionary and simulator setting; the dictionary must be assigned through Exchangers
 * before Colors, GetPopup or GetSubExchangers run, because they read it without a null check.
 * Subclasses supply the valid states, counts, labels, colours, title, tooltip and popups, and the
 * base calls them again on every read of DashboardChart or Colors. Each read rebuilds the data but
 * reuses a single PieChart and a single colour list per instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using Microsoft.Practices.Unity;
using System.Linq;
using System.Collections.ObjectModel;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.ActivationDashboard.EdrActivation.Views;
using System.Windows.Controls;

namespace BelneLia.ActivationDashboard.EdrActivation
{
    abstract class GenericActivationCollection : IEDRGenericCollection
    {
        internal GenericActivationCollection(IUnityContainer container)
        {
            Container = container;
        }

        #region Properties

        public static IDictionary<string, IEDRActivatedExchanger> _exchangers = null;

        public static IDictionary<string, IEDRActivatedExchanger> Exchangers { set { _exchangers = value; } }
        /// <summary>
        /// Picks the matching rule in GetSubExchangers and defaults to Lanrovex; any other
        /// simulator value gives empty sub-exchanger sets.
        /// </summary>
        public static Simulator simulator = Simulator.Lanrovex;

        public IDictionary<string, System.Windows.Media.Color> Colors
        {
            get
            {
                if (_colors == null)
                    _colors = new SortedList<string, System.Windows.Media.Color>();
                // The same list is cleared and refilled on every read, so a dictionary returned by
                // an earlier read changes along with it.
                _colors.Clear();
                foreach (var item in _exchangers)
                {
                    if (!_colors.ContainsKey(item.Key))
                        _colors.Add(item.Key, HighlightColor(item.Key, item.Value));
                }
                return _colors;
            }
            internal set { _colors = value; }
        }

        public System.Windows.Controls.UserControl DashboardChart
        {
            get
            {
                var segments = new ObservableCollection<PieSegment>();
                foreach (var state in ValidStates)
                {
                    // CalcError gets a slice only when at least one exchanger has an error, so a
                    // model with no errors shows no empty error segment; the other states appear
                    // even at zero.
                    if (state == ActivationState.CalcError && StateCount(state) == 0)
                        continue;
                    var pieSegment = new PieSegment();
                    pieSegment.Color = StateColor(state);
                    pieSegment.Label = StateName(state);
                    pieSegment.Value = StateCount(state);
                    segments.Add(pieSegment);
                }
                // The chart, title and tooltip are created on the first read only; later reads
                // just assign a new segment collection.
                if (_dashboardChart == null)
                {
                    _dashboardChart = new PieChart();
                    _dashboardChart.Title = SetTitle();
                    _dashboardChart.ToolTip = SetToolTip();
                }
                _dashboardChart.DataSource = segments;
                return _dashboardChart;
            }
        }
        public static string containerLabel;

        protected IUnityContainer Container { get; private set; }
        #endregion




        /// <summary>
        /// Unknown keys give null; known keys go to the subclass overload, which chooses the popup
        /// from the exchanger's flags.
        /// </summary>
        public UserControl GetPopup(string key)
        {
            if (_exchangers.ContainsKey(key))
                return GetPopup(key, _exchangers[key]);
            return null;
        }

        #region protected
        /// <summary>
        /// Hysys walks the Contains lists recursively, flattening nested containers and dropping
        /// the container entries themselves. LanroVex matches the ContainerName and the containers
        /// nested in it ("B1.H2"), so "B1" does not match "B10".
        /// </summary>
        internal IDictionary<string, IEDRActivatedExchanger> GetSubExchangers(string containerName)
        {
            IDictionary<string, IEDRActivatedExchanger> localExchangers = new Dictionary<string, IEDRActivatedExchanger>();
            if (simulator == Simulator.Hysys)
            {
                // A container name missing from the dictionary returns an empty set instead of
                // throwing.
                if (!_exchangers.ContainsKey(containerName))
                    return localExchangers;
                var parentContainer = _exchangers[containerName];
                foreach (var item in parentContainer.Contains)
                {
                    IDictionary<string, IEDRActivatedExchanger> childContainers = new Dictionary<string, IEDRActivatedExchanger>();
                    // Names listed in Contains that are not in the dictionary are skipped.
                    if (_exchangers.ContainsKey(item))
                    {
                        if (_exchangers[item].IsContainer)
                        {
                            childContainers = GetSubExchangers(item);
                        }
                        else
                        {
                            // Dictionary.Add throws ArgumentException if the same exchanger is
                            // reached twice, for example listed directly and again through a
                            // nested container.
                            localExchangers.Add(item, _exchangers[item]);
                        }
                        if (childContainers.Count > 0)
                            foreach (var childExchanger in childContainers)
                            {
                                localExchangers.Add(childExchanger);
                            }
                    }
                }

            }
            else if (simulator == Simulator.Lanrovex)
            {
                foreach (var item in _exchangers)
                {
                    // Matching uses each entry's ContainerName, not its key, so the entry for the
                    // named container is returned only if its own ContainerName also matches.
                    if (!string.IsNullOrEmpty(item.Value.ContainerName) && (item.Value.ContainerName == containerName || item.Value.ContainerName.StartsWith(containerName + ".", StringComparison.Ordinal)))
                        localExchangers.Add(item);
                }
            }
            return localExchangers;
        }
        #endregion
        #region abstract
        internal abstract string SetTitle();
        internal abstract string SetToolTip();
        /// <summary>
        /// An empty containerName means the whole shared dictionary; DashboardChart always uses
        /// that default.
        /// </summary>
        internal abstract int StateCount(ActivationState state, string containerName = "");
        internal abstract System.Windows.Media.Color StateColor(ActivationState state);
        internal abstract UserControl GetPopup(string name, IEDRActivatedExchanger exch);
        internal abstract System.Windows.Media.Color HighlightColor(string name, IEDRActivatedExchanger exch);
        /// <summary>
        /// The array order sets the order of the pie segments and of the StateCount calls that
        /// DashboardChart makes.
        /// </summary>
        internal abstract ActivationState[] ValidStates { get; }
        private IDictionary<string, System.Windows.Media.Color> _colors;
        private PieChart _dashboardChart;
        internal abstract string StateName(ActivationState state);

        #endregion
    }
    /// <summary>
    /// Public, static and not readonly, so an assignment changes the colour for every collection
    /// that reads it later.
    /// </summary>
    public static class ActivationColor
    {
        public static Color Rigorous = System.Windows.Media.Colors.Blue;
        public static Color BuiltIn = System.Windows.Media.Colors.DarkSlateGray;
        public static Color OK = System.Windows.Media.Colors.Green;
        public static Color Warning = System.Windows.Media.Colors.Yellow;
        public static Color Error = System.Windows.Media.Colors.Red;
        public static Color CalcError = System.Windows.Media.Colors.Red;
        public static string NameOK = "ForestGreen";
        public static string NameWarning = "Yellow";
        public static string NameError = "Red";
        public static string NameBuiltIn = "DarkSlateGray";
        public static string NameCalcError = "Red";
    }
}
