/*
 * Status view of the activation dashboard: it sorts non-container exchangers into rigorous (OK),
 * built-in and calculation-error slices, and chooses popups and highlight colours from the same
 * flags. A static cache maps exchanger keys to ModelStatusExchanger objects, each built from the
 * EDRApp of a rigorous exchanger. While counting, CheckforCalcErrors copies each cached error flag
 * onto its exchanger. Popups for rigorous exchangers are built while an assembly resolver is
 * attached that loads missing assemblies from the XEQ folder of the install.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Microsoft.Practices.Unity;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using System.Reflection;
using System.IO;
using BelneLia.ActivationDashboard.EdrActivation.Views;
using System.Windows.Controls;

namespace BelneLia.ActivationDashboard.EdrActivation
{
    class ModelStatusCollection : GenericActivationCollection
    {
        private bool _glow;
        private ActivationCategory _category;

        internal ModelStatusCollection(IUnityContainer container) : base(container) { }
        /// <summary>
        /// Static, so it is shared by all instances and kept between chart refreshes; entries are
        /// replaced key by key, and keys that are no longer in the dictionary remain.
        /// </summary>
        private static SortedList<string, ModelStatusExchanger> _statusExchangers = null;

        /// <summary>
        /// OK comes first, so during a DashboardChart read StateCount refreshes the status cache
        /// before BuiltIn and CalcError are counted.
        /// </summary>
        private static ActivationState[] _validStates = {ActivationState.OK, ActivationState.BuiltIn, ActivationState.CalcError};

        internal override ActivationState[] ValidStates
        {
            get { return _validStates; }
        }

        internal override string SetTitle()
        {
            return Resource.pieChartTitle_Status;
        }
        internal override string SetToolTip()
        {
            return Resource.pieChartToolTip_Status;
        }
        internal override int StateCount(ActivationState state, string containerName = "")
        {
            // Only the OK count refreshes the cache, for the whole dictionary or for the named
            // container's members.
            if (state == ActivationState.OK)
                GetStatusExchangers(containerName);
            if (state == ActivationState.BuiltIn || state == ActivationState.OK || state == ActivationState.CalcError)
            {
                int value = 0;
                // matchCondition is the IsRigorous value counted: true for OK and false for
                // BuiltIn. For example, with A rigorous and error-free, B built-in, and C rigorous
                // with a cached error, the counts are OK 1, BuiltIn 1 and CalcError 1, because an
                // exchanger with an error is left out of both OK and BuiltIn.
                bool matchCondition = true;
                if (state == ActivationState.BuiltIn)
                    matchCondition = false;
                IDictionary<string, IEDRActivatedExchanger> localExchangers = null;
                if (containerName != "")
                    localExchangers = GetSubExchangers(containerName);
                else
                    localExchangers = _exchangers;
                foreach (var item in localExchangers.Values)
                {
                    // Runs before the checks below so that item.CalcError reflects the cache;
                    // since containers are filtered out here, the container branch of
                    // CheckforCalcErrors is never reached from this method.
                    if (!item.IsContainer)
                        CheckforCalcErrors(item);
                    if (!item.IsContainer && item.IsRigorous == matchCondition && !item.CalcError && state != ActivationState.CalcError)
                    {
                        value++;
                    }
                    if(!item.IsContainer && state == ActivationState.CalcError && item.CalcError)
                    {
                        value++;
                    }
                }
                return value;
            }
            // Any state other than OK, BuiltIn or CalcError counts as zero.
            return 0;
        }

        internal override string StateName(ActivationState state)
        {
            if (state == ActivationState.OK)
            {
                return Resource.state_Rigorous;
            }
            else if (state == ActivationState.BuiltIn)
            {
                return Resource.state_BuiltIn;
            }
            // CalcError and any other state get an empty label.
            return "";
        }

        internal override System.Windows.Media.Color StateColor(ActivationState state)
        {
            if (state == ActivationState.CalcError)
                return ActivationColor.CalcError;
            // Every state except CalcError and OK, including BuiltIn, uses the built-in colour.
            return state == ActivationState.OK ? ActivationColor.Rigorous : ActivationColor.BuiltIn;
        }

        internal override UserControl GetPopup(string name, IEDRActivatedExchanger exch)
        {
            // Containers get the sub-flowsheet popup and built-in exchangers the simple one; a
            // rigorous exchanger with no EDRApp gets no popup.
            if (exch.IsContainer)
                return new SubflowsheetStatusPopup(name, _category, Container);
            if (!exch.IsRigorous)
                return new SimpleStatusPopup(name, exch, Container);
            if (exch.EDRApp != null)
            {
                AppDomain currentDomain = AppDomain.CurrentDomain;
                // The resolver is attached only while the popup is constructed, so assemblies
                // needed during construction can be loaded from the install; the removal works
                // because two delegates for the same method and target compare equal.
                currentDomain.AssemblyResolve += new ResolveEventHandler(edr_AssemblyResolve);
                var x = new ModelStatusPopup(name, exch, Container);
                currentDomain.AssemblyResolve -= new ResolveEventHandler(edr_AssemblyResolve);
                return x;
            }
            return null;
        }

        private Assembly edr_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            var name = args.Name;
            if (args.Name.IndexOf(',') != -1)
            {
                name = args.Name.Substring(0, args.Name.IndexOf(','));
            }
            if (!string.IsNullOrEmpty(name))
            {
                // JaldeVikTop returns "" when no install key matches, which makes this a path
                // relative to the working directory.
                var dllPath = Container.Resolve<IEDRActivationParams>().JaldeVikTop() + @"XEQ\" + name + ".dll";
                if (File.Exists(dllPath))
                {
                    try
                    {
                        // Only FileNotFoundException is caught and turned into a null return;
                        // other load errors propagate out of the resolve event.
                        return System.Reflection.Assembly.LoadFrom(dllPath);
                    }
                    catch (FileNotFoundException)
                    {
                        // float through assembly fail
                    }
                }
            }
            return null;
        }

        internal override System.Windows.Media.Color HighlightColor(string name, IEDRActivatedExchanger exch)
        {
            // A container counts as rigorous when any member returned by GetSubExchangers is
            // rigorous; otherwise it gets the built-in colour.
            if (exch.IsRigorous) return ActivationColor.Rigorous;
            if (exch.IsContainer)
            {
                IDictionary<string, IEDRActivatedExchanger> localExchangers = GetSubExchangers(name);
                foreach (var iEDRActivatedExchanger in localExchangers.Values)
                {
                    if (iEDRActivatedExchanger.IsRigorous)
                        return ActivationColor.Rigorous;
                }
            }
            return ActivationColor.BuiltIn;
        }


        /// <summary>
        /// The key is "container.exchanger", or just the name at top level, and must match the key
        /// used in the status cache. A container is flagged when its key, or any cached key below
        /// it ("B1.E1", not "B10.E1"), has an error. The flag is only ever set, never cleared, for containers.
        /// </summary>
        private bool CheckforCalcErrors(IEDRActivatedExchanger exch)
        {
            // Fills the cache on first use, for this exchanger's container only, when no OK count
            // has built it yet.
            if (_statusExchangers == null)
                GetStatusExchangers(exch.ContainerName);
            string memberKey = "";
            // For example, ContainerName "B1" and ExchangerName "E1" give "B1.E1", while an empty
            // ContainerName gives just "E1".
            if (exch.ContainerName.Length > 0)
                memberKey = memberKey + exch.ContainerName + ".";
            memberKey += exch.ExchangerName;
            if (exch.IsContainer)
            {
                for (int i = 0; i < _statusExchangers.Count; i++)
                {
                    if (_statusExchangers.ElementAt(i).Key == memberKey || _statusExchangers.ElementAt(i).Key.StartsWith(memberKey + ".", StringComparison.Ordinal))
                    {
                        if (_statusExchangers.ElementAt(i).Value.CalcError)
                        {
                            exch.CalcError = true;
                            return exch.CalcError;
                        }
                    }
                }
            }
            else
            {
                // A cached entry overwrites the flag, so an error that no longer appears is
                // cleared; an exchanger with no cached entry keeps its previous flag.
                for (int i = 0; i < _statusExchangers.Count; i++)
                {
                    if (_statusExchangers.ElementAt(i).Key.Equals(memberKey))
                    {
                        exch.CalcError = _statusExchangers.ElementAt(i).Value.CalcError;
                        return exch.CalcError;
                    }
                }
            }
            return exch.CalcError;
        }


        internal SortedList<string, ModelStatusExchanger> GetStatusExchangers(string containerName)
        {
            if (_statusExchangers == null)
                _statusExchangers = new SortedList<string, ModelStatusExchanger>();
            // Each new ModelStatusExchanger reads the app's messages again, so a refresh picks up
            // the current error state.
            if (string.IsNullOrEmpty(containerName))
            {
                foreach (var item in _exchangers)
                {
                    // Every dictionary key is removed first, so an exchanger that stopped being
                    // rigorous or lost its app drops out; only rigorous exchangers with an app are
                    // added back.
                    if (_statusExchangers.Keys.Contains(item.Key))
                    {
                        _statusExchangers.Remove(item.Key);
                    }
                    if (item.Value.EDRApp != null && item.Value.IsRigorous)
                    {
                        _statusExchangers.Add(item.Key, new ModelStatusExchanger(item.Value.EDRApp));
                    }
                }
            }
            else
            {
                // This path only replaces members that still qualify; a member that no longer
                // qualifies keeps its old cache entry.
                var localExchangers = GetSubExchangers(containerName);
                if (localExchangers != null)
                {
                    foreach (var item in localExchangers)
                    {
                        if (item.Value.EDRApp != null && item.Value.IsRigorous)
                        {
                            if (_statusExchangers.Keys.Contains(item.Key))
                            {
                                _statusExchangers.Remove(item.Key);
                            }
                            _statusExchangers.Add(item.Key, new ModelStatusExchanger(item.Value.EDRApp));
                        }
                    }
                }
            }
            return _statusExchangers;
        }
    }
}
