/*
 * Builds a per-scenario comparison of utility designs for one project, using a Unity container and
 * the data resolver it supplies. GetData finds the project node in the navigator tree, collects
 * its scenario children, and for each scenario reads the target utility summaries. It narrows them
 * either through FilterByPayback and FilterSummaryUtilityInformationView or through RetriveData,
 * then wraps the result in a ScenarioComparationView. Those helpers choose one design and write
 * its payback, extra capital and new area totals back through the resolver under scenario summary
 * monikers. GetScenarioComparationData then reads those monikers to fill each view's summary
 * strings, so the writes must come before the reads. Resolution failures are mostly caught and
 * swallowed, which can leave results partly filled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.Visualisation.CommonShell;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Unity;
using Infragistics.Windows.DataPresenter;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using DataEngine = Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Turns resolver data for one project into a ScenarioComparationCollection. It holds no cached
    /// data: every call walks the navigator and the resolver again.
    /// </summary>
    internal class DataResolver
    {
        /// <summary>
        /// Source of the navigator tree and of the IDataResolver. A null container makes GetData
        /// return null.
        /// </summary>
        private IUnityContainer _container;
        /// <summary>
        /// Key of the project to compare. It is matched against the ToString of each top-level
        /// navigator node and is used in every moniker built here.
        /// </summary>
        private string _projectKey;
        public DataResolver(IUnityContainer container, string projectKey)
        {
            _container = container;
            _projectKey = projectKey;
        }

        /// <summary>
        /// Returns null when the container is missing or the project key is null or empty.
        /// Otherwise it returns whatever the scenario walk produces, which may also be null or a
        /// partly filled collection.
        /// </summary>
        public ScenarioComparationCollection GetData(string path)
        {
            if (_container == null || String.IsNullOrEmpty(this._projectKey))
            {
                return null;
            }
            return GetScenarioComparationData(path);            
        }

        private ScenarioComparationCollection GetScenarioComparationData(string path)
        {            
            // The collection is created first so that a ResolutionFailedException caught at the
            // end still returns the scenarios added so far.
            ScenarioComparationCollection data = new ScenarioComparationCollection();
            try
            {  
                NavigatorTreeNodeCollection systemNavigator = _container.Resolve<NavigatorTreeNodeCollection>();
                // Without navigator nodes there is no project to search, so null is returned
                // rather than an empty collection.
                if (systemNavigator == null || systemNavigator.Count == 0) return null;
                Collection<string> scenarios = new Collection<string>();                
                int lenth = systemNavigator.Count();
                int index = 0;
                // Linear search for the node whose ToString equals the project key. If no node
                // matches, index stays 0 and the first node is used.
                for (int i = 0; i < lenth; i++)
                {
                    if (systemNavigator[i].ToString() == this._projectKey)
                    {
                        index = i;
                        break;
                    }
                }

                NavigatorTreeNode project = systemNavigator[index];
                // Matches keys that end in "Scenario (N)", with optional whitespace around the
                // parentheses, and captures the digits N.
                Regex rex = new Regex(@"Scenario\s*\(\s*(\d+)\s*\)$");
                foreach (NavigatorTreeNode itor in project.Children)
                {
                    if (rex.IsMatch(itor.KeyReadOnly))
                    {
                        // The key is normalised to "Scenario N", so a child key ending in
                        // "Scenario ( 3 )" becomes "Scenario 3".
                        scenarios.Add("Scenario " + rex.Match(itor.KeyReadOnly).Groups[1].Value);
                    }
                }
                // Set once the first scenario with data has supplied the base hot and cold values.
                // Later scenarios do not overwrite them.
                Boolean isFirstItore = false;
                string base_Hot = string.Empty, base_Cold = string.Empty;

                foreach (string itor in scenarios)
                {
                    int lastSelectedDesignIndex;
                    // Each entry has the form "Scenario N", so splitting on a space yields two
                    // parts. Any other shape is skipped.
                    string[] parses = itor.Split(' ');
                    if (parses.Length == 2)
                    {
                        // The parts are reversed to build the identifier used in monikers, so
                        // "Scenario 3" becomes "3 Scenario".
                        string scenarioID = parses[1] + " " + parses[0];                                                
                        IEnumerable<SummaryUtilityInformationView> collection = null;
                        // Target utility summaries for this scenario. Their IsSelected flags and
                        // design indices drive the filtering below.
                        SummaryUtilities summaries = this._dataResolver.ResolveData<SummaryUtilities>(DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.TargetUtilities, this._projectKey, scenarioID));

                        try
                        {
                            // Starts from the rows flagged as selected. Where is deferred, so the
                            // flags are read each time collection is enumerated.
                            collection = summaries.Where(item => item.IsSelected);
                            // With fewer than four summaries, the selected rows are filtered per
                            // retrofit group. If FilterByPayback returns null, the unfiltered
                            // selection is kept.
                            if (summaries.Count() < 4)
                            {
                                collection = this.FilterByPayback(collection, scenarioID, out lastSelectedDesignIndex) ?? collection; 
                            }
                            else
                            {                                
                                // With four or more summaries, RetriveData writes the payback,
                                // capital and area totals for the stored design and reports that
                                // design index.
                                RetriveData(scenarioID, out lastSelectedDesignIndex);
                                // When at most two rows are selected, the rows carrying the last
                                // selected design index are added. Union drops rows that are
                                // already present.
                                if (collection.Count() <= 2)
                                {
                                    IEnumerable<SummaryUtilityInformationView> lastSelectedItems = summaries.Where(item => item.DesignIndex == lastSelectedDesignIndex);
                                    collection = collection.Union(lastSelectedItems);
                                }
                            }
                        }
                        catch (ResolutionFailedException ex)
                        {
                            // On a resolution failure, all summaries, selected or not, go through
                            // the payback filter. If the filter returns null, all of them are
                            // kept.
                            collection = summaries;
                            collection = this.FilterByPayback(collection, scenarioID, out lastSelectedDesignIndex) ?? collection;
                        }
                                                
                        // A null or empty collection gives a count of zero, and that scenario is
                        // left out of the result.
                        int valideDataCount = 0;
                        if (collection != null)
                        {
                            valideDataCount = collection.Count();
                        }                        
                        
                        if (valideDataCount > 0)
                        {
                            // The first row of the narrowed collection becomes the base row for
                            // the view. In the first scenario that has data, it also supplies the
                            // hot and cold base values.
                            SummaryUtilityInformationView baseData = collection.ElementAt(0);
                            if (!isFirstItore)
                            {
                                isFirstItore = true;
                                base_Hot = baseData.Hot;
                                base_Cold = baseData.Cold;
                            }
                            // Two or fewer rows give the view an empty design list. Otherwise only
                            // rows with RetrofitIndex above 0 are passed, so the retrofit 0 rows
                            // that FilterByPayback places first and last are left out.
                            ScenarioComparationView item2 = new ScenarioComparationView(collection.Count() <= 2 ? new Collection<SummaryUtilityInformationView>() : collection.Where(item => item.RetrofitIndex > 0), lastSelectedDesignIndex, baseData);
                            item2.ScenarioIdentifier = scenarioID;
                            try
                            {
                                CultureInfo cultureInfo = CultureInfo.CurrentCulture;
                                // These summary monikers are the ones the filter helpers write to,
                                // so the values read here are those written earlier in this
                                // iteration.
                                string moniker = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.PaybackSummary, this._projectKey, scenarioID);
                                // Payback and new area are formatted with four significant digits
                                // in the current culture.
                                item2.PaybackSummary = this._dataResolver.ResolveData<double>(moniker).ToString("G4", cultureInfo);
                                string moniker2 = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.NewAreaSummary, this._projectKey, scenarioID);
                                item2.NewAreaSummary = this._dataResolver.ResolveData<double>(moniker2).ToString("G4", cultureInfo);
                                string moniker3 = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.ExtraCapitalSummary, this._projectKey, scenarioID);
                                // Capital is formatted with no decimals using invariant commas,
                                // which are then swapped for the current culture's group
                                // separator. For example, 1234567.8 becomes "1,234,568", and with
                                // a "." separator "1.234.568".
                                item2.ExtraCapitalSummary = this._dataResolver.ResolveData<double>(moniker3).ToString("N0", CultureInfo.InvariantCulture).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);
                            }
                            catch (ResolutionFailedException ex)
                            {
                            }
                            // The view is added even if reading a summary failed. Any summary
                            // field not yet set keeps its default value.
                            data.Add(item2);
                        }
                    }
                }
                // The base values are set only after every scenario is processed. A
                // ResolutionFailedException thrown earlier skips this assignment, and the
                // collection is returned without base values.
                data.BaseColdUtilitiesSummary = base_Cold;
                data.BaseHotUtilitiesSummary = base_Hot;
            }
            catch (ResolutionFailedException ex)
            {
                
            }
            
            return data;
        }

        /// <summary>
        /// Narrows summaries to one chosen design per non-zero retrofit group, framed by the first
        /// and last rows of retrofit group 0. It needs at least three summaries, otherwise it
        /// returns null. The out index holds the design chosen for the last non-zero group
        /// processed, or 0 when there is none.
        /// </summary>
        private IEnumerable<SummaryUtilityInformationView> FilterByPayback(IEnumerable<SummaryUtilityInformationView> summaries, string scenarioIdentifyer, out int lastSelectedDesignIndex)
        {
            // Assigned before the try block so the out parameter is set on every return path,
            // including the catch.
            lastSelectedDesignIndex = 0;
            try
            {
                if (summaries == null || summaries.Count() < 3)
                {
                    return null;
                }
                // The accumulator starts as an empty SummaryUtilities, and each Union below wraps
                // it lazily.
                IEnumerable<SummaryUtilityInformationView> returnSet = new SummaryUtilities();                
                IEnumerable<IGrouping<int, SummaryUtilityInformationView>> groups = summaries.GroupBy(item => item.RetrofitIndex);
                IEnumerable<SummaryUtilityInformationView> utilityRetrofitGroup = null;                
                foreach (IGrouping<int, SummaryUtilityInformationView> group in groups)
                {
                    // Retrofit group 0 is kept aside rather than filtered. Only its first and last
                    // rows appear in the result.
                    if (group.Key == 0)
                    {
                        utilityRetrofitGroup = group;
                        continue;
                    }
                    // Each call overwrites lastSelectedDesignIndex, so only the value from the
                    // last non-zero group survives.
                    IEnumerable<SummaryUtilityInformationView> filterSet = this.FilterSummaryUtilityInformationView(group, group.Key, scenarioIdentifyer, this._projectKey, out lastSelectedDesignIndex);
                    if (filterSet != null)
                    {
                        returnSet = returnSet.Union(filterSet);
                    }
                }
                
                // The result is the first group 0 row, then the filtered rows, then the last group
                // 0 row. For group 0 rows A, B, C the result is A, the filtered rows, C. If group
                // 0 has one row, Union keeps it only once. If there is no group 0, the null group
                // throws, and the catch below returns null.
                return new SummaryUtilityInformationView[] {utilityRetrofitGroup.FirstOrDefault()}.Union(returnSet).Union(new SummaryUtilityInformationView[] {utilityRetrofitGroup.LastOrDefault()});
            }
            catch 
            {
                return null;
            }
        }

        /// <summary>
        /// Picks one design for a retrofit group based on the BelongTo of its first row, and writes
        /// that design's payback, capital and area totals under the scenario summary monikers.
        /// Returning summaries means the group is kept unchanged, null means it is dropped, and
        /// result holds the chosen row.
        /// </summary>
        private IEnumerable<SummaryUtilityInformationView> FilterSummaryUtilityInformationView(IEnumerable<SummaryUtilityInformationView> summaries, int retrofitIndex, string scenarioID, string projectKey, out int lastSelectedDesign)
        {
            lastSelectedDesign = 0;            
            // Null or empty input is returned as is. The caller then skips a null value and unions
            // an empty one harmlessly.
            if (summaries == null || summaries.Count() == 0)
            {
                return summaries;
            }
            // The retrofit index, as text, becomes the extra moniker part that selects this
            // group's utilities.
            string index = retrofitIndex.ToString();
            SummaryUtilityInformationView summary = summaries.ElementAt(0);
            SummaryUtilities result = new SummaryUtilities();
            try
            {
                // Only the first row's BelongTo decides the branch, so the rows of a group are
                // assumed to share one utility type.
                Belnelia.EnergyAnalysis.ClassLibrary.UtilityBelongTo utilityType = summary.BelongTo;
                switch (utilityType)
                {
                    case UtilityBelongTo.FurnaceUtility:
                        {
                            string furnaceMoniker = DataEngine.DataMoniker.BuildMoniker(ClassLibrary.DataEngine.DataMonikerType.FurnaceUtilities, projectKey, scenarioID, index);
                            // The resolved object is a dictionary that holds the utility list
                            // under its own moniker, along with surface area entries.
                            Dictionary<string, object> furnaceItems = this._dataResolver.ResolveData(furnaceMoniker) as Dictionary<string, object>;
                            if (furnaceItems == null || !furnaceItems.ContainsKey(furnaceMoniker))
                            {
                                // Missing data keeps the group unfiltered. An empty list below, by
                                // contrast, drops the group.
                                return summaries;
                            }
                            RelocateHeatExchangerViewCollection furnaceUtilities = furnaceItems[furnaceMoniker] as RelocateHeatExchangerViewCollection;
                            if (furnaceUtilities == null || furnaceUtilities.Count == 0)
                            {
                                return null;
                            }
                            RelocateHeatExchangerView selectedRelocateItem = furnaceUtilities.FirstOrDefault(newHXItem => newHXItem.IsSelected);
                            SummaryUtilityInformationView selectedRelocateSummary = summaries.FirstOrDefault(srItem => srItem.IsSelected);

                            RelocateHeatExchangerView filteredRelocateHXs = null;
                            //get last selected data design                                                     
                            if (selectedRelocateItem != null)
                            {
                                filteredRelocateHXs = selectedRelocateItem;
                            }
                            else if (selectedRelocateSummary != null)
                            {
                                filteredRelocateHXs = furnaceUtilities.FirstOrDefault(rxHXItem => rxHXItem.DesignIndex == selectedRelocateSummary.DesignIndex);
                            }
                            else
                            {
                                // With no selection in either source, the design with the lowest
                                // payback is chosen. Payback is a string parsed as a double, and a
                                // parse failure falls into the catch, which returns summaries.
                                filteredRelocateHXs = furnaceUtilities.OrderBy(tmp => Double.Parse(tmp.Payback)).ElementAt(0);
                            }
                            if (filteredRelocateHXs == null)
                            {
                                return null;
                            }
                            // Recorded before the surface lookups, so the caller sees this design
                            // even if the writes below are skipped.
                            lastSelectedDesign = filteredRelocateHXs.DesignIndex;
                            // When no summary row has the chosen design index, no entry is
                            // added.
                            SummaryUtilityInformationView chosenSummary = summaries.FirstOrDefault(tmpItem => tmpItem.DesignIndex == filteredRelocateHXs.DesignIndex);
                            if (chosenSummary != null) { result.Add(chosenSummary); }

                            // The surface area entry is keyed by the chosen design index, with the
                            // configuration part of the moniker left null.
                            string surfaceKey = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.RelocateHeatExchangerSurfaceArea, projectKey, scenarioID, null, filteredRelocateHXs.DesignIndex.ToString());
                            // Without surface data nothing is written. Break still returns result
                            // with the chosen row.
                            if (!furnaceItems.ContainsKey(surfaceKey)) { break; }
                            SurfaceAreanEntityViewCollection surfaceView = furnaceItems[surfaceKey] as SurfaceAreanEntityViewCollection;
                            string moniker = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.PaybackSummary, this._projectKey, scenarioID);
                            // Payback is written before the surface view is checked, so a
                            // non-collection surface entry still updates the payback summary.
                            this._dataResolver.Write(moniker, Double.Parse(filteredRelocateHXs.Payback));                         
                            if (surfaceView == null) { break; }
                            string CapitalReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.ExtraCapitalSummary, this._projectKey, scenarioID);                            
                            // Extra capital and new area are the sums over every surface area
                            // entry of the chosen design.
                            this._dataResolver.Write(CapitalReader, surfaceView.Sum(surfaceItem => surfaceItem.ExtraCapitalCost));
                            string AreaReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.NewAreaSummary, this._projectKey, scenarioID);
                            this._dataResolver.Write(AreaReader, surfaceView.Sum(surfaceItem => surfaceItem.OriginalNewAea));                            
                        }
                        break;

                    case UtilityBelongTo.HeatExchangerUtility:
                        {
                            string pipeMoniker = DataEngine.DataMoniker.BuildMoniker(ClassLibrary.DataEngine.DataMonikerType.PipeUtilities, projectKey, scenarioID, index);
                            // The resolver may return a surface area collection, a dictionary, or
                            // some other dictionary-shaped value, so the result is inspected at
                            // runtime through dynamic. A null result makes GetType throw, and the
                            // catch returns summaries.
                            dynamic pipeItems = this._dataResolver.ResolveData(pipeMoniker);
                            SurfaceAreanEntityViewCollection pipeSurfaceArea = null;
                            double pipePayback;
                            // Direct collection shape: the payback comes from the group's
                            // SummaryUtilities moniker. Any value that is not a double gives a
                            // payback of 0.
                            if (pipeItems.GetType() == typeof(SurfaceAreanEntityViewCollection))
                            {
                                pipeSurfaceArea = pipeItems as SurfaceAreanEntityViewCollection;
                                string SumaryReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.SummaryUtilities, this._projectKey, scenarioID, index);
                                dynamic summaryUtilies = this._dataResolver.ResolveData(SumaryReader);
                                if (summaryUtilies.GetType() == typeof(double))
                                {
                                    pipePayback = (double)summaryUtilies;
                                }
                                else if (summaryUtilies.GetType() == typeof(double?) && (summaryUtilies as double?).HasValue)
                                {
                                    pipePayback = (summaryUtilies as double?).Value;
                                }
                                else
                                {
                                    pipePayback = 0.0;
                                }
                            }
                            else if (pipeItems.GetType() == typeof(Dictionary<string, object>))
                            {
                                // Dictionary shape: the surface collection is stored under the
                                // pipe moniker itself, and the payback is resolved as a double.
                                pipeSurfaceArea = pipeItems[pipeMoniker];
                                string SumaryReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.SummaryUtilities, this._projectKey, scenarioID, index);
                                pipePayback = this._dataResolver.ResolveData<double>(SumaryReader);
                            }
                            else
                            {
                                // Fallback shape: the value is converted to a dictionary, and the
                                // payback is read from its PaybackPeriod text. Text that fails to
                                // parse gives 0.
                                Dictionary<string, object> pipePaybackList = pipeItems;
                                if (pipePaybackList == null || !pipePaybackList.ContainsKey(pipeMoniker))
                                {
                                    return summaries;
                                }
                                if (!Double.TryParse((pipePaybackList["PaybackPeriod"] as string), out pipePayback))
                                {
                                    pipePayback = 0;
                                }
                            }
                            string paybackReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.PaybackSummary, this._projectKey, scenarioID);
                            // Payback is always written here. Capital and area are written only
                            // when a surface collection was found.
                            this._dataResolver.Write(paybackReader, pipePayback);                             
                            if (pipeSurfaceArea != null)
                            {
                                string CapitalReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.ExtraCapitalSummary, this._projectKey, scenarioID);
                                this._dataResolver.Write(CapitalReader, pipeSurfaceArea.Sum(surfaceItem => surfaceItem.ExtraCapitalCost));
                                string AreaReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.NewAreaSummary, this._projectKey, scenarioID);
                                this._dataResolver.Write(AreaReader, pipeSurfaceArea.Sum(surfaceItem => surfaceItem.OriginalNewAea));
                            }
                        }
                        // Heat exchanger groups are never narrowed: every row of the group is
                        // returned.
                        return summaries;

                    case UtilityBelongTo.AirCooledExchangerUtility:
                        {
                            string airMoniker = DataEngine.DataMoniker.BuildMoniker(ClassLibrary.DataEngine.DataMonikerType.AirCoolerUtilities, projectKey, scenarioID, index);
                            Dictionary<string, object> airCoolerItems = this._dataResolver.ResolveData(airMoniker) as Dictionary<string, object>;
                            if (airCoolerItems == null || !airCoolerItems.ContainsKey(airMoniker))
                            {
                                return summaries;
                            }
                            // The air cooler list is read from the dictionary under its own
                            // moniker, in the same way as the furnace case.
                            NewHeatExchangerViewCollection airCoolerUtilities = airCoolerItems[airMoniker] as NewHeatExchangerViewCollection;
                            if (airCoolerUtilities == null || airCoolerUtilities.Count == 0)
                            {
                                return null;
                            }

                            NewHeatExchangerView selectedHXItem = airCoolerUtilities.FirstOrDefault(newItem => newItem.IsSelected);
                            SummaryUtilityInformationView selectedHXSummary = summaries.FirstOrDefault(srItem => srItem.IsSelected);
                            NewHeatExchangerView filteredNewHXs = null;
                            if (selectedHXItem != null)
                            {
                                filteredNewHXs = selectedHXItem;
                            }
                            else if (selectedHXSummary != null)
                            {
                                filteredNewHXs = airCoolerUtilities.FirstOrDefault(nxHXItem => nxHXItem.DesignIndex == selectedHXSummary.DesignIndex);
                            }
                            else
                            {
                                // Lowest-payback fallback, identical to the furnace case, used
                                // when neither the list nor the summaries mark a selection.
                                filteredNewHXs = airCoolerUtilities.OrderBy(tmp => Double.Parse(tmp.Payback)).ElementAt(0);
                            }
                            if (filteredNewHXs == null)
                            {
                                return null;
                            }
                            lastSelectedDesign = filteredNewHXs.DesignIndex;
                            SummaryUtilityInformationView chosenSummary = summaries.FirstOrDefault(tmpItem => tmpItem.DesignIndex == filteredNewHXs.DesignIndex);
                            if (chosenSummary != null) { result.Add(chosenSummary); }

                            string surfaceKey = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.NewHeatExchangerSurfaceArea, projectKey, scenarioID, null, filteredNewHXs.DesignIndex.ToString());
                            // Unlike the furnace case, every write here, payback included, depends
                            // on the surface key being present.
                            if (airCoolerItems.ContainsKey(surfaceKey))
                            {
                                SurfaceAreanEntityViewCollection surfaceView = airCoolerItems[surfaceKey] as SurfaceAreanEntityViewCollection;
                                string moniker = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.PaybackSummary, this._projectKey, scenarioID);
                                this._dataResolver.Write(moniker, Double.Parse(filteredNewHXs.Payback));
                                if (surfaceView != null)
                                {
                                    string CapitalReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.ExtraCapitalSummary, this._projectKey, scenarioID);
                                    this._dataResolver.Write(CapitalReader, surfaceView.Sum(surfaceItem => surfaceItem.ExtraCapitalCost));
                                    string AreaReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.NewAreaSummary, this._projectKey, scenarioID);
                                    this._dataResolver.Write(AreaReader, surfaceView.Sum(surfaceItem => surfaceItem.OriginalNewAea));

                                }
                            }
                        }
                        break;

                    default:
                        // Other utility types keep the group unfiltered and write nothing.
                        return summaries;
                }
            }
            catch
            {               
                // Any exception, including parse failures and missing keys, keeps the group
                // unfiltered. Writes made before the exception remain in effect.
                return summaries;
            }
            return result;
        }

        /// <summary>
        /// Each access resolves IDataResolver from the container again, so every read and write
        /// below goes through a fresh Resolve call.
        /// </summary>
        private IDataResolver _dataResolver
        {
            get
            {
                return this._container.Resolve<IDataResolver>();
            }
        }

        /// <summary>
        /// Used when a scenario has four or more summaries. It reads the stored selected design and
        /// configuration, then writes payback, extra capital and new area totals for that design.
        /// The out index reports the design actually used. Exceptions are swallowed, so writes
        /// already made remain in effect.
        /// </summary>
        private void RetriveData(string scenarioIdentifyer, out int lastSelectedDesignIndex)
        {
            lastSelectedDesignIndex = 0;
            try
            {
                bool notVaildIndex = false;
                SummaryUtilities utilitySummaryCollection = this._dataResolver.ResolveData<SummaryUtilities>(DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.TargetUtilities, this._projectKey, scenarioIdentifyer));
                int DesignIndex = this._dataResolver.ResolveData<int>(DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.SelectedDesignIndex, this._projectKey, scenarioIdentifyer));
                // A stored index of 0 or less is treated as "none chosen". Design 1 is used to
                // find the utility type, and the flag makes the air cooler and furnace branches
                // pick the lowest-payback design instead.
                if (DesignIndex <= 0)
                {
                    notVaildIndex = true;
                    DesignIndex = 1;
                }
                lastSelectedDesignIndex = DesignIndex;
                // The utility type comes from the first summary with this design index. If no
                // summary has it, First throws, and lastSelectedDesignIndex keeps the value
                // assigned just above.
                Belnelia.EnergyAnalysis.ClassLibrary.UtilityBelongTo endReader = (from item in utilitySummaryCollection where item.DesignIndex == DesignIndex select item).First().BelongTo;
                // The built moniker includes the stored result configuration and the design index.
                // A utility type that cannot be mapped throws, which the catch below absorbs.
                string Mark = this.BuildBelongToMoniker(scenarioIdentifyer, DesignIndex, endReader);
                object objs = ((Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.IDataResolver)this._dataResolver).ResolveData(Mark);
                if (objs != null)
                {
                    string CapitalReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.ExtraCapitalSummary, this._projectKey, scenarioIdentifyer);
                    string AreaReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.NewAreaSummary, this._projectKey, scenarioIdentifyer);
                    string PaybackReader = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.PaybackSummary, this._projectKey, scenarioIdentifyer);

                    // Heat exchanger data is used directly as a surface area collection, and the
                    // payback summary is not written. The reported index is reset to 0.
                    if (endReader == UtilityBelongTo.HeatExchangerUtility)
                    {
                        lastSelectedDesignIndex = 0;
                        SurfaceAreanEntityViewCollection surfaceArea = objs as SurfaceAreanEntityViewCollection;
                        this._dataResolver.Write(CapitalReader, surfaceArea.Sum(surfaceItem => surfaceItem.ExtraCapitalCost));
                        this._dataResolver.Write(AreaReader, surfaceArea.Sum(surfaceItem => surfaceItem.OriginalNewAea));
                    }
                    else if (endReader == UtilityBelongTo.AirCooledExchangerUtility)
                    {
                        Dictionary<string, object> airCoolerCollection = objs as Dictionary<string, object>;
                        if (airCoolerCollection == null || !airCoolerCollection.ContainsKey(Mark))
                        {
                            return;
                        }
                        NewHeatExchangerViewCollection airCoolerUtilities = airCoolerCollection[Mark] as NewHeatExchangerViewCollection;
                        NewHeatExchangerView airCoolerView = null;
                        // When no valid index was stored, the lowest-payback design is used and
                        // reported in place of design 1.
                        if (notVaildIndex)
                        {
                            airCoolerView = airCoolerUtilities.OrderBy(item => Double.Parse(item.Payback)).First();
                            lastSelectedDesignIndex = airCoolerView.DesignIndex;
                        }
                        else
                        {
                            airCoolerView = airCoolerUtilities.FirstOrDefault(surfaceItem => surfaceItem.DesignIndex == DesignIndex);
                        }
                        // The surface lookup uses the design actually chosen, which may differ
                        // from the stored index when the fallback applied.
                        string SurfaceKey = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.NewHeatExchangerSurfaceArea, this._projectKey, scenarioIdentifyer, null, airCoolerView.DesignIndex.ToString());
                        if (!airCoolerCollection.ContainsKey(SurfaceKey))
                        {
                            return;
                        }
                        SurfaceAreanEntityViewCollection coolerSurfaceArea = airCoolerCollection[SurfaceKey] as SurfaceAreanEntityViewCollection;
                        // All three summaries are written only when the surface entry exists for
                        // the chosen design.
                        this._dataResolver.Write(PaybackReader, double.Parse(airCoolerView.Payback));
                        this._dataResolver.Write(CapitalReader, coolerSurfaceArea.Sum(surfaceItem => surfaceItem.ExtraCapitalCost));
                        this._dataResolver.Write(AreaReader, coolerSurfaceArea.Sum(surfaceItem => surfaceItem.OriginalNewAea));
                    }
                    else if (endReader == UtilityBelongTo.FurnaceUtility)
                    {
                        Dictionary<string, object> pipePaybackCollection = objs as Dictionary<string, object>;
                        if (pipePaybackCollection == null || !pipePaybackCollection.ContainsKey(Mark))
                        {
                            return;
                        }
                        RelocateHeatExchangerViewCollection outPipeUtilities = pipePaybackCollection[Mark] as RelocateHeatExchangerViewCollection;
                        RelocateHeatExchangerView pipeUtilityView = null;
                        // Same fallback as the air cooler branch: without a stored index, the
                        // lowest-payback design is used and reported.
                        if (notVaildIndex)
                        {
                            pipeUtilityView = outPipeUtilities.OrderBy(item => Double.Parse(item.Payback)).First();
                            lastSelectedDesignIndex = pipeUtilityView.DesignIndex;
                        }
                        else
                        {
                            pipeUtilityView = outPipeUtilities.FirstOrDefault(surfaceItem => surfaceItem.DesignIndex == DesignIndex);
                        }
                        string SurfaceKey = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.RelocateHeatExchangerSurfaceArea, this._projectKey, scenarioIdentifyer, null, pipeUtilityView.DesignIndex.ToString());
                        if (!pipePaybackCollection.ContainsKey(SurfaceKey))
                        {
                            return;
                        }
                        SurfaceAreanEntityViewCollection pipeSurfaceArea = pipePaybackCollection[SurfaceKey] as SurfaceAreanEntityViewCollection;
                        // Payback, capital and area are written in the same order as in the air
                        // cooler branch, using the relocation design's surface entries.
                        this._dataResolver.Write(PaybackReader, double.Parse(pipeUtilityView.Payback));                            
                        this._dataResolver.Write(CapitalReader, pipeSurfaceArea.Sum(surfaceItem => surfaceItem.ExtraCapitalCost));
                        this._dataResolver.Write(AreaReader, pipeSurfaceArea.Sum(surfaceItem => surfaceItem.OriginalNewAea));
                    }
                }
            }
            catch
            { 
                
            }
        }

        /// <summary>
        /// Maps a utility type to its list moniker type and builds a moniker that includes the
        /// scenario's selected result configuration and the given design index.
        /// </summary>
        private string BuildBelongToMoniker(string scenarioID, int DesignIndex, Belnelia.EnergyAnalysis.ClassLibrary.UtilityBelongTo belongingTo)
        {
            DataEngine.DataMonikerType? type = null;
            string monikerStub = String.Empty;
            switch (belongingTo)
            {
                case UtilityBelongTo.FurnaceUtility:
                    type = DataEngine.DataMonikerType.FurnaceUtilities;
                    break;
                case UtilityBelongTo.HeatExchangerUtility:
                    type = DataEngine.DataMonikerType.PipeUtilities;
                    break;
                case UtilityBelongTo.AirCooledExchangerUtility:
                    type = DataEngine.DataMonikerType.AirCoolerUtilities;
                    break;
            }
            // Only the three mapped utility types produce a moniker. Any other value throws an
            // ArgumentException.
            if (type == null)
            {
                throw new ArgumentException(belongingTo.ToString() + " is not a valid utility type");
            }
            string configurationID = DataEngine.DataMoniker.BuildMoniker(Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataMonikerType.SelectResultConfiguration, this._projectKey, scenarioID);
            // The configuration number comes from the resolver on every call. It is embedded in
            // the moniker so the lookup targets that configuration's results.
            int selectedConfiguration = this._dataResolver.ResolveData<int>(configurationID);
            monikerStub = DataEngine.DataMoniker.BuildMoniker(type.Value, this._projectKey, scenarioID, selectedConfiguration.ToString(), DesignIndex.ToString());
            return monikerStub;
        }
    }
}
