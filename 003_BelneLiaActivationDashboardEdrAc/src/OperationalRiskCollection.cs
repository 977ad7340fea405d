using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite;

using BelneLia.ActivationDashboard.Infrastructure.Contracts;

using BelneLia.ActivationDashboard.EdrActivation.Views;


namespace BelneLia.ActivationDashboard.EdrActivation
{
    /// <summary>
    /// A concrete subclass of GenericActivationCollection, this class represents the Operational Risk category
    /// in the dashboard.
    /// </summary>
    internal class OperationalRiskCollection : GenericActivationCollection
    {
        internal OperationalRiskCollection(IUnityContainer container)
            : base(container)
        {
        }

        internal override ActivationState[] ValidStates
        {
            get { return _validStates; }
        }

        /// <summary>
        /// Sets the page title as a variable to make the class generic across categories
        /// </summary>
        /// <returns></returns>
        internal override string SetTitle()
        {
            return Resource.pieChartTitle_Risk;
        }

        internal override string SetToolTip()
        {
            return Resource.pieChartToolTip_Risk;
        }

        /// <summary>
        /// Static, so it is shared by all instances. Keyed by exchanger name; it holds only
        /// exchangers that have an EDR application and are EDR active.
        /// </summary>
        internal static SortedList<string, OperationRiskExchanger> _riskExchangers = null;

        /// <summary>
        /// Returns the count of exchangers on the basis of the defined criteria for OperationalRisk category.
        /// Used to build the pie chart
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        internal override int StateCount(ActivationState state, string containerKey = "")
        {
            IDictionary<string, IEDRActivatedExchanger> exchangers = null;
            if ("" != containerKey)
            {
                exchangers = GetSubExchangers(containerKey);
            }

            if (ActivationState.BuiltIn == state)
            {
                //the state is BuiltIn, it is the count of non container exchangers minus the risk exchanger
                if ("" != containerKey)
                {
                    // BuiltIn is everything not rated. Example: 10 non-container units, 4 of them
                    // rated, gives 6.
                    return (exchangers.Count(e => (false == e.Value.IsContainer)) - _riskExchangers.Count(e => exchangers.Keys.Contains(e.Key)));
                }

                if (null == _exchangers)
                {
                    return 0;
                }
                return (_exchangers.Count(e => (false == e.Value.IsContainer)) - _riskExchangers.Count);
            }

            int count = 0;
            foreach (KeyValuePair<string, OperationRiskExchanger> riskExchanger in _riskExchangers)
            {
                if (state == riskExchanger.Value.OverallRisk)
                {
                    if ("" == containerKey || exchangers.Keys.Contains(riskExchanger.Key))
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Populates the legend property for the pie-chart control
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        internal override string StateName(ActivationState state)
        {
            if (state == ActivationState.OK) return Resource.state_OK;
            if (state == ActivationState.Warning) return Resource.state_Warning;
            if (state == ActivationState.Error) return Resource.state_Risk;
            if (state == ActivationState.BuiltIn) return Resource.state_BuiltIn;
            return "";
        }

        /// <summary>
        /// Provides each element (state) of the pie-chart with an associated color
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        internal override Color StateColor(ActivationState state)
        {
            return internalStateColor(state);
        }

        /// <summary>
        /// Provides the pie-chart tooltip with the associated popup
        /// </summary>
        /// <param name="key"></param>
        /// <param name="exch"></param>
        /// <returns></returns>
        internal override UserControl GetPopup(string key, IEDRActivatedExchanger exch)
        {
            if (exch.IsContainer)
            {
                return new SubflowsheetStatusPopup(key, _category, Container);
            }
            else
            {
                // The detailed risk popup needs a rigorous model with an EDR application and an
                // entry in the risk list. Otherwise the simple status popup is shown.
                if (exch.IsRigorous && exch.EDRApp != null && _riskExchangers.Count > 0)
                {
                    //populate tooltip and detailed view for heat transfer unit if HeatExchangerActivation is not null.
                    if (_riskExchangers.Keys.Contains(key))
                    {
                        OperationRiskExchanger exchanger = _riskExchangers[key];
                        return new OpRiskPopup(key, exch.ExchangerName, exch.EDRApp, exchanger, Container);
                    }
                }

                return new SimpleStatusPopup(key, exch, Container);
            }

        }

        /// <summary>
        /// Sets the highlight color shown in the flowsheet for respective unit exchanger. 
        /// </summary>
        /// a containers name
        /// <param name="name">Exchanger Name or Container Name</param>
        /// <returns></returns>
        internal override Color HighlightColor(string name, IEDRActivatedExchanger exch)
        {
            // Builds the risk list on first use, so highlighting works before any pie-chart count
            // has run.
            if (null == _riskExchangers)
            {
                UpdateRiskExchangers();
            }

            if (exch.IsContainer)
            {
                // A container takes the colour of its worst-rated child. If no child is rated, it
                // stays BuiltIn.
                ActivationState state = ActivationState.BuiltIn;
                // Find the exchanger which has highest risk level.
                foreach (KeyValuePair<string, IEDRActivatedExchanger> exchanger in GetSubExchangers(name))
                {
                    if (_riskExchangers.ContainsKey(exchanger.Key))
                    {
                        OperationRiskExchanger obj = _riskExchangers[exchanger.Key];
                        state = MaxState(state, obj.OverallRisk);
                    }
                }
                return StateColor(state);
            }

            if (!_riskExchangers.ContainsKey(name))
            {
                return ActivationColor.BuiltIn;
            }
            OperationRiskExchanger exchanger1 = _riskExchangers[name];
            return StateColor(exchanger1.OverallRisk);
        }

        /// <summary>
        /// Gets the color code based on an OperationalRisk enum state
        /// </summary>
        /// <returns></returns>
        internal static string ColorNameForState(ActivationState state)
        {
            return internalColorName(state);
        }

        #region private static methods

        private static Color internalStateColor(ActivationState state)
        {
            if (state == ActivationState.OK) return ActivationColor.OK;
            if (state == ActivationState.Warning) return ActivationColor.Warning;
            if (state == ActivationState.Error) return ActivationColor.Error;
            return ActivationColor.BuiltIn;
        }

        private static string internalColorName(ActivationState state)
        {
            if (state == ActivationState.OK) return ActivationColor.NameOK;
            if (state == ActivationState.Warning) return ActivationColor.NameWarning;
            if (state == ActivationState.Error) return ActivationColor.NameError;
            return ActivationColor.NameBuiltIn;
        }
        #endregion

        /// <summary>
        /// Builds a new list each call and leaves _riskExchangers untouched. Add throws on a
        /// duplicate key, and the whole-flowsheet branch reads _exchangers without a null check.
        /// </summary>
        internal SortedList<string, OperationRiskExchanger> GetRiskExchangers(string containerName)
        {
            SortedList<string, OperationRiskExchanger> riskExchangers = new SortedList<string, OperationRiskExchanger>();
            if (string.IsNullOrEmpty(containerName))
            {
                foreach (var exchanger in _exchangers)
                {
                    if (exchanger.Value.EDRApp != null && exchanger.Value.IsEDRActive) //Exchanger is EDRActive
                    {
                        riskExchangers.Add(exchanger.Key, new OperationRiskExchanger(exchanger.Value.EDRApp, Container));
                    }
                }
            }
            else
            {
                var containerExchangers = GetSubExchangers(containerName);
                if (null != containerExchangers)
                {
                    foreach (KeyValuePair<string, IEDRActivatedExchanger> kvp in containerExchangers)
                    {
                        if (kvp.Value.EDRApp != null && kvp.Value.IsEDRActive)
                        {
                            riskExchangers.Add(kvp.Key, new OperationRiskExchanger(kvp.Value.EDRApp, Container));
                        }
                    }
                }
            }

            return riskExchangers;
        }

        /// <summary>
        /// To update the risk exchangers which are required by dashboard from the collection of exchanger. 
        /// </summary>
        /// <returns></returns>
        internal SortedList<string, OperationRiskExchanger> UpdateRiskExchangers()
        {
            if (null == _exchangers)
            {
                _riskExchangers = new SortedList<string, OperationRiskExchanger>();
            }
            else
            {
                _riskExchangers = new SortedList<string, OperationRiskExchanger>(_exchangers.Count);
                foreach (KeyValuePair<string, IEDRActivatedExchanger> obj in _exchangers)
                {
                    //Exchanger is available in EDR
                    if (null != obj.Value.EDRApp && obj.Value.IsEDRActive && !_riskExchangers.ContainsKey(obj.Key))
                    {
                        _riskExchangers.Add(obj.Key, new OperationRiskExchanger(obj.Value.EDRApp, Container));
                    }
                }
            }

            return _riskExchangers;
        }

        /// <summary>
        /// Priority order is Error, Warning, Advise, OK, BuiltIn. Two BuiltIn states stay BuiltIn.
        /// Any other mix that contains neither Error, Warning nor Advise gives OK, so BuiltIn with
        /// OK gives OK.
        /// </summary>
        private ActivationState MaxState(ActivationState state1, ActivationState state2)
        {
            // Priority list Error, Warning, Advice, Ok, Builtin
            if (ActivationState.Error == state1 || ActivationState.Error == state2)
            {
                return ActivationState.Error;
            }
            if (ActivationState.Warning == state1 || ActivationState.Warning == state2)
            {
                return ActivationState.Warning;
            }
            if (ActivationState.Advise == state1 || ActivationState.Advise == state2)
            {
                return ActivationState.Advise;
            }
            if (ActivationState.BuiltIn == state1 && ActivationState.BuiltIn == state2)
            {
                return ActivationState.BuiltIn;
            }
            return ActivationState.OK;
        }

        #region private variables
        private bool _glow = true;
        private ActivationCategory _category = ActivationCategory.Risk;
        private static ActivationState[] _validStates = new ActivationState[]
        {
            ActivationState.OK,
            ActivationState.Warning,
            ActivationState.Error,
            ActivationState.BuiltIn
        };
        #endregion
    }
}
