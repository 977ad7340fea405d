/*
 * Bridges column-analysis results and registration events with the simulator's stored data. Save
 * methods take an option key, strip any section segment, split it into a column key and option ID,
 * and resolve the column's full block name through the HappNode custom action. They then write
 * section, message or column-level results into the ADS column block; the section saver also
 * clears the analysis cache and publishes a display refresh. Register, unregister and rename
 * methods turn a dotted block path into model node IDs by inserting Data.Blocks segments, and pass
 * them to the column analyzer model resolved from the Unity container. Instance readers rebuild
 * tray results from stored XML, list a column's options with the first active one selected, and
 * report case file details, resolving the case lazily.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    using Adb;
    using Adb.Acs;
    using Adb.Interfaces;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using Microsoft.Practices.Unity;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// This class is an implementation of ISimulatorCADataProvider that's compatible with LanroVex simulation.
    /// This implementation is injected into ColumnAnalyzer by context
    /// </summary>
    public partial class SimulatorCADataProvider : BelneLia.ColumnAnalysis.UserInterfaces.Contracts.ISimulatorCADataProvider
    {
        /// <summary>
        /// Method to save input data and result data to ADS for specific section
        /// </summary>
        /// <param name="dataProvider">The current dataprovider.</param>
        /// <param name="caSectionResultData">The section result data.</param>
        /// <param name="sOptionKey">The option key.</param>
        /// <param name="sSectionKey">The section key.</param>
        public static void UpdateInputResultVarsFn(CxsDataProvider dataProvider, BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CASectionResultDataBase caSectionResultData, string sOptionKey_a, string sSectionKey)
        {
            // Tray versus packing is chosen by the exact runtime type name, so a subclass with a
            // different name takes the packing branch below.
            string dftype = caSectionResultData.GetType().Name;
            bool istray = true;
            if (dftype != "TraySectionResultData")
            {
                istray = false;
            }
            string sOptionKey = sOptionKey_a;
            // A key that points into a section list has the .Subobjects.Sections segment removed,
            // ignoring case, so the parsing below sees the option-level key.
            if (sOptionKey.IndexOf(".Subobjects.Sections") != -1)
            {
                sOptionKey = System.Text.RegularExpressions.Regex.Replace(sOptionKey, ".Subobjects.Sections", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            // The column key is everything before the dot that precedes the Column Internals
            // segment; for example "A.B1.Subobjects.Column Internals.OPT1" gives idx 5 and column
            // key "A.B1".
            int idx = sOptionKey.IndexOf("Subobjects.Column Internals");
            string columnKey = sOptionKey.Substring(0, idx - 1);
            // The option ID is the remainder of the key after sColumnInternal and one following
            // separator character.
            int idx2 = sOptionKey.IndexOf(sColumnInternal) + sColumnInternal.Length + 1;
            string sOptionID = sOptionKey.Substring(idx2);

            // HappNode resolves the column key to its node; when the action does not succeed, the
            // full block name stays empty and the later writes receive that empty name.
            CxvActionResult cxvAction = dataProvider.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, new object[] { columnKey });
            string sFullBlockName = string.Empty;
            if (cxvAction.Succeeded)
            {
                Happ.IHNode columnHNode = cxvAction.Result as Happ.IHNode;
                sFullBlockName = columnHNode[(int)Happ.EpNodeAttr.EPATTR_INODE_FULLNAME];
            }

            if (istray)
            {
                // set input value first
                var trayResult = caSectionResultData as BelneLia.ColumnAnalysis.UserInterfaces.CADataType.TraySectionResultData;

                //hydraulic plot is just for result view,not for input data change
                if (sSectionKey == ColumnAnalysis.UserInterfaces.Contracts.FakeInputDataForHYdroPlot.SectionKey)
                {
                    // The hydraulic-plot placeholder section carries no real input, so nothing is
                    // written and no display refresh is published for it.
                    return;
                }
                // cntxml counts the variables packed into sVarid and sVarval by AddToList and is
                // passed to the custom action alongside them.
                int cntxml = 0;
                string sVarid = string.Empty;
                string sVarval = string.Empty;
                var currentDownComer = trayResult.Downcomers[(int)ColumnAnalysis.UserInterfaces.CADataType.SystemDownComer.Left];
                currentDownComer = trayResult.Downcomers[(int)ColumnAnalysis.UserInterfaces.CADataType.SystemDownComer.Center];
                currentDownComer = trayResult.Downcomers[(int)ColumnAnalysis.UserInterfaces.CADataType.SystemDownComer.Right];

                // Builds the path of the tray-type input; for option key K, option O and section S
                // it reads "K.Subobjects.Sections.S.Input.CA_TRAYTYPE.O.S".
                string sFullBlockPath = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", sOptionKey, "Subobjects.Sections", sSectionKey, "Input.CA_TRAYTYPE", sOptionID, sSectionKey);
                // The value is read as text; an empty result skips the sieve-tray input step below
                // but the results are still written.
                string ts = BelneLia.CydaRa.CxsConverter.ValueToString(dataProvider.BatchGet(sFullBlockPath, "value"));
                try
                {
                    // Only trays whose type text contains SIEVE get their hole count written back
                    // as input.
                    if (!string.IsNullOrEmpty(ts) && ts.IndexOf("SIEVE") != -1)
                    {
                        // The four MMinq values are captured before the custom action and set
                        // again after it, so these settings end up as they were once the hole
                        // count is written.
                        int? srmiss = LanroVex.UnmanagedWrapper.MmgSor.MMinqrsl();
                        int? icmiss = LanroVex.UnmanagedWrapper.MmgSor.MMinqcpt();
                        int? iprint = LanroVex.UnmanagedWrapper.MmgSor.MMinqpgc();
                        var neff = LanroVex.UnmanagedWrapper.MmgSor.MMinqnec();
                        // Appends CA-NHOLES with the integer hole count to the id and value lists,
                        // incrementing cntxml.
                        AddToList(ref sVarid, "CA-NHOLES", ref sVarval, ((BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CAVariable<int>)trayResult.NumberOfHoles).Value, ref cntxml);
                        dataProvider.InvokeAction("Top.appModelV8.Custom Actions", "SMRadCASetIntDefs", false, new object[]
                    {
                        sFullBlockName,
                        sOptionID,
                        sSectionKey,
                        sVarid,
                        sVarval,
                        cntxml,
                        1
                    });
                        // Each of the first three settings is set again only when its value was
                        // read back as non-null; the last one is set unconditionally.
                        if (srmiss != null)
                        {
                            LanroVex.UnmanagedWrapper.MmgSor.MMsetrsl(srmiss.Value);
                        }
                        if (icmiss != null)
                        {
                            LanroVex.UnmanagedWrapper.MmgSor.MMsetcpt(icmiss.Value);
                        }
                        if (iprint != null)
                        {
                            LanroVex.UnmanagedWrapper.MmgSor.MMsetpgc(iprint.Value);
                        }
                        LanroVex.UnmanagedWrapper.MmgSor.MMsetnec(neff);
                    }

                    // save result to ADS
                    WriteResultsToDBS(dataProvider, sFullBlockName, sOptionID, sSectionKey, trayResult);
                    // After the section is written, the column-level totals for the same option
                    // are re-read from the analyzer model, using the unmodified key, and stored as
                    // well.
                    var _ColumnAnalyzerModel = dataProvider.UnityContainer.Resolve<BelneLia.ColumnAnalysis.UserInterfaces.Contracts.IColumnAnalyzerModel>();
                    if (_ColumnAnalyzerModel != null)
                    {
                        var columnResult = _ColumnAnalyzerModel.GetColumnInternalLevelResultData(sOptionKey_a);
                        if (columnResult != null)
                        {
                            WriteColumnLevelResultsToADS(sFullBlockName, sOptionID, columnResult);
                        }
                    }
                    // Runs after every write in this branch, so it is not reached if an earlier
                    // step throws; any exception here ends the tray branch and the display refresh
                    // below still runs.
                    dataProvider.InvokeAction("Top.appModelV8.Custom Actions", "CAClearCache", false, null);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // Any result that is not a tray result is cast to packing results; a type that is
                // neither leaves packingResult null for the writer.
                var packingResult = caSectionResultData as BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CAPackingSectionResults;
                WritePackingResultsToDBS(dataProvider, sFullBlockName, sOptionID, sSectionKey, packingResult);
                // SetRunStat follows the packing write and targets the same block, option and
                // section.
                SetRunStat(dataProvider, sFullBlockName, sOptionID, sSectionKey);

                // As in the tray branch, column-level totals are refreshed from the analyzer model
                // using the unmodified key.
                var _ColumnAnalyzerModel = dataProvider.UnityContainer.Resolve<BelneLia.ColumnAnalysis.UserInterfaces.Contracts.IColumnAnalyzerModel>();
                if (_ColumnAnalyzerModel != null)
                {
                    var columnResult = _ColumnAnalyzerModel.GetColumnInternalLevelResultData(sOptionKey_a);
                    if (columnResult != null)
                    {
                        WriteColumnLevelResultsToADS(sFullBlockName, sOptionID, columnResult);
                    }
                }
                dataProvider.InvokeAction("Top.appModelV8.Custom Actions", "CAClearCache", false, null);
            }
            // refresh UI 
            dataProvider.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<BelneLia.LanroVex.MMControls.CompositeEvents.UpdateDisplayEvent>().Publish(BelneLia.LanroVex.MMControls.CompositeEvents.UpdateDisplayEventArgs.Empty);

        }
        /// <summary>
        /// Public entry point that delegates unchanged to UpdateInputResultVarsFn.
        /// </summary>
        public static void UpdateInputResultVars(CxsDataProvider dataProvider, BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CASectionResultDataBase caSectionResultData, string sOptionKey, string sSectionKey)
        {
            UpdateInputResultVarsFn(dataProvider, caSectionResultData, sOptionKey, sSectionKey);
        }

        /// <summary>
        /// Save message to ADS
        /// </summary>
        /// <param name="dataProvider">The current dataprovider.</param>
        /// <param name="listCAMessage">The CA message list.</param>
        /// <param name="sOptionKey">The option key.</param>
        /// <param name="sSectionKey">The section key.</param>
        public static void SaveMessagesToADS(CxsDataProvider dataProvider, List<ColumnAnalysis.UserInterfaces.Message.CAMessage> listCAMessage, string sOptionKey_a, string sSectionKey)
        {
            // Same key parsing as UpdateInputResultVarsFn: strip the section segment, split the
            // key into column key and option ID, then resolve the full block name.
            string sOptionKey = sOptionKey_a;
            if (sOptionKey.IndexOf(".Subobjects.Sections") != -1)
            {
                sOptionKey = System.Text.RegularExpressions.Regex.Replace(sOptionKey, ".Subobjects.Sections", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            int idx = sOptionKey.IndexOf("Subobjects.Column Internals");
            string columnKey = sOptionKey.Substring(0, idx - 1);
            int idx2 = sOptionKey.IndexOf(sColumnInternal) + sColumnInternal.Length + 1;
            string sOptionID = sOptionKey.Substring(idx2);
            CxvActionResult cxvAction = dataProvider.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, new object[] { columnKey });
            string sFullBlockName = string.Empty;
            if (cxvAction.Succeeded)
            {
                Happ.IHNode columnHNode = cxvAction.Result as Happ.IHNode;
                sFullBlockName = columnHNode[(int)Happ.EpNodeAttr.EPATTR_INODE_FULLNAME];
            }
            // The messages are written under the block, option and section, with no cache clear or
            // display refresh.
            WriteAttpsrMessagesToDBS(sFullBlockName, sOptionID, sSectionKey, listCAMessage);
        }

        /// <summary>
        /// Saves the blocks column internal results.
        /// </summary>
        /// <param name="sFullblockName">Name of the blocks column Internal.</param>
        /// <param name="sOptionId">the option Id.</param>
        /// <param name="caColumnInternalResults">The ca column Internal results.</param>
        public static void WriteColumnLevelResultsToADS(string sFullblockName, string sOptionId, ColumnAnalysis.UserInterfaces.CADataType.CAColumnInternalResults caColumnInternalResults)
        {
            // Returns without writing when GetACSColumnBlock finds no column block for the name.
            var acsColumnBlock = GetACSColumnBlock(sFullblockName);
            if (acsColumnBlock == null)
            {
                return;
            }
            IAdbTop adbTop = LanroVex.UnmanagedWrapper.MmgSor.GetActiveDocAdbTop();
            AcsOptionTraySectionResultData acsOptionResult = null;
            // An existing option result is reused only when its ID is found and it is an
            // AcsOptionTraySectionResultData; otherwise a new one is created on the active
            // document's ADB top.
            if (acsColumnBlock.CAOptionResult.FindID(sOptionId) != -1)
            {
                acsOptionResult = acsColumnBlock.CAOptionResult.ValueAt(sOptionId) as AcsOptionTraySectionResultData;
            }

            if (acsOptionResult == null)
            {
                acsOptionResult = new AcsOptionTraySectionResultData(adbTop);
            }

            // Scalar totals are copied first, then the full result set is stored as XML on the
            // same object.
            PopulateColumnLevelResults(caColumnInternalResults, ref acsOptionResult);
            // The XML holds the complete column result set and replaces any earlier copy on this
            // option result.
            acsOptionResult.ColumnInternalDataXML = caColumnInternalResults.GetXmlDocument().InnerXml;

            return;
        }

        /// <summary>
        /// Saves the column internals results to ADS.
        /// </summary>
        /// <param name="dataProvider">The current dataprovider.</param>
        /// <param name="caColumnInternalResults">The ca column Internal results.</param>
        /// <param name="sOptionKey">The option key.</param>
        public static void SaveColumnLevelToADS(CxsDataProvider dataProvider, BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CAColumnInternalResults caColumnInternalResults, string sOptionKey_a)
        {
            // Key parsing matches the other savers: the section segment is stripped before the
            // column key and option ID are split off.
            string sOptionKey = sOptionKey_a;
            if (sOptionKey.IndexOf(".Subobjects.Sections") != -1)
            {
                sOptionKey = System.Text.RegularExpressions.Regex.Replace(sOptionKey, ".Subobjects.Sections", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            int idx = sOptionKey.IndexOf("Subobjects.Column Internals");
            string columnKey = sOptionKey.Substring(0, idx - 1);
            int idx2 = sOptionKey.IndexOf(sColumnInternal) + sColumnInternal.Length + 1;
            string sOptionID = sOptionKey.Substring(idx2);
            CxvActionResult cxvAction = dataProvider.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, new object[] { columnKey });
            string sFullBlockName = string.Empty;
            if (cxvAction.Succeeded)
            {
                Happ.IHNode columnHNode = cxvAction.Result as Happ.IHNode;
                sFullBlockName = columnHNode[(int)Happ.EpNodeAttr.EPATTR_INODE_FULLNAME];
            }
            // Writes column totals only, with no cache clear or display refresh.
            WriteColumnLevelResultsToADS(sFullBlockName, sOptionID, caColumnInternalResults);
        }

        /// <summary>
        /// Populates the column internal results.
        /// </summary>
        /// <param name="caColumnInternalResults">The CA Column internal results.</param>
        /// <param name="caColumnLevelResults">The ADS object of Column internal results.</param>
        public static void PopulateColumnLevelResults(ColumnAnalysis.UserInterfaces.CADataType.CAColumnInternalResults caColumnInternalResults, ref AcsOptionTraySectionResultData caColumnLevelResults)
        {
            // A null target is ignored; the ref parameter is not reassigned here.
            if (caColumnLevelResults == null)
            {
                return;
            }

            // The active flag is stored as the bool's text, True or False.
            caColumnLevelResults.ActiveStatus = caColumnInternalResults.IsActiveOption.ToString();
            // Stage count is copied without a missing-value check, unlike the fields below.
            caColumnLevelResults.NumberofStages = caColumnInternalResults.NumberOfStage.Value;
            // Each optional field is first cleared to null and set only when its value is below
            // the missing marker, with real-valued fields compared against tpsr_rmiss and counts
            // against tpsr_imiss; a value at or above the marker leaves the field null.
            caColumnLevelResults.TotalHeight = null;
            if (caColumnInternalResults.TotalHeight.Value < tpsr_rmiss)
            {
                caColumnLevelResults.TotalHeight = caColumnInternalResults.TotalHeight.Value;
            }

            caColumnLevelResults.OverallHeadLoss = null;
            if (caColumnInternalResults.TotalHeadLoss.Value < tpsr_rmiss)
            {
                caColumnLevelResults.OverallHeadLoss = caColumnInternalResults.TotalHeadLoss.Value;
            }

            caColumnLevelResults.OverallPressureDrop = null;
            if (caColumnInternalResults.TotalPressureDrop.Value < tpsr_rmiss)
            {
                caColumnLevelResults.OverallPressureDrop = caColumnInternalResults.TotalPressureDrop.Value;
            }

            caColumnLevelResults.NumberofDiameters = null;
            if (caColumnInternalResults.NumberOfDiameters.Value < tpsr_imiss)
            {
                caColumnLevelResults.NumberofDiameters = caColumnInternalResults.NumberOfDiameters.Value;
            }

            caColumnLevelResults.NumberofSections = null;
            if (caColumnInternalResults.NumberOfSections.Value < tpsr_imiss)
            {
                caColumnLevelResults.NumberofSections = caColumnInternalResults.NumberOfSections.Value;
            }

            caColumnLevelResults.PressureDropAcrossSump = null;
            if (caColumnInternalResults.PressureDropAcrossSump.Value < tpsr_rmiss)
            {
                caColumnLevelResults.PressureDropAcrossSump = caColumnInternalResults.PressureDropAcrossSump.Value;
            }

            caColumnLevelResults.TotalResidenceTime = null;
            if (caColumnInternalResults.TotalResidenceTime.Value < tpsr_rmiss)
            {
                caColumnLevelResults.TotalResidenceTime = caColumnInternalResults.TotalResidenceTime.Value;
            }
        }

        /// <summary>
        /// Register the Column section.
        /// </summary>
        /// <param name="unityContainer">The unitycontain.</param>
        /// <param name="sFullBlockPath">The full block path.</param>
        /// <param name="sOptionId">The option id.</param>
        /// <param name="sSectionId">The section id.</param>
        public static void CARegisterSection(Microsoft.Practices.Unity.IUnityContainer unityContainer, string sFullBlockPath, string sOptionId, string sSectionId)
        {
            // Without a model there is nothing to register with, so the call does nothing.
            var _ColumnAnalyzerModel = unityContainer.Resolve<BelneLia.ColumnAnalysis.UserInterfaces.Contracts.IColumnAnalyzerModel>();
            if (_ColumnAnalyzerModel == null)
            {
                return;
            }

            // convert plus Data.Blocks. json node ID         
            string sBlockFullPath = sFullBlockPath;
            // Every dot gains a Data.Blocks segment: "H1.B1" becomes "H1.Data.Blocks.B1", giving
            // the active ID "Top.appModelV8.Blocks.H1.Data.Blocks.B1".
            sBlockFullPath = sBlockFullPath.Replace(".", ".Data.Blocks.");
            string sActiveID = "Top.appModelV8.Blocks." + sBlockFullPath;
            // The option path appends the Column Internals segment and the option ID to the same
            // block node.
            sBlockFullPath = "Top.appModelV8.Blocks." + sBlockFullPath + ".Subobjects.Column Internals." + sOptionId;
            _ColumnAnalyzerModel.RegisterSection(sActiveID, sBlockFullPath, sSectionId);
        }

        /// <summary>
        /// Unregister the Column section.
        /// </summary>
        /// <param name="unityContainer">The unitycontain.</param>
        /// <param name="sFullBlockPath">The full block path.</param>
        /// <param name="sOptionId">The option id.</param>
        /// <param name="sSectionId">The section id.</param>
        public static void CAUnregisterSection(Microsoft.Practices.Unity.IUnityContainer unityContainer, string sFullBlockPath, string sOptionId, string sSectionId)
        {
            // A path of the form old;new is looked up in ADS by its second part.
            var blockName = sFullBlockPath.Contains(";") ? sFullBlockPath.Split(';')[1] : sFullBlockPath;
            var acsColumn = GetACSColumnBlock(blockName);
            if (acsColumn == null)
            {
                return;
            }

            // convert plus Data.Blocks. json node ID         
            string sBlockFullPath = sFullBlockPath;
            sBlockFullPath = sBlockFullPath.Replace(".", ".Data.Blocks.");
            string sActiveID = "Top.appModelV8.Blocks." + sBlockFullPath;
            // The option path is built only when an option is given; otherwise sBlockFullPath
            // keeps the converted block path without the prefix.
            if (!string.IsNullOrEmpty(sOptionId))
            {
                sBlockFullPath = "Top.appModelV8.Blocks." + sBlockFullPath + ".Subobjects.Column Internals." + sOptionId;
            }

            var _ColumnAnalyzerModel = unityContainer.Resolve<BelneLia.ColumnAnalysis.UserInterfaces.Contracts.IColumnAnalyzerModel>();
            if (_ColumnAnalyzerModel == null)
            {
                return;
            }

            // Option without section: an old;new pair is a rename and ends here; otherwise the
            // option's stored results are removed if the option exists.
            if (string.IsNullOrEmpty(sSectionId) && !string.IsNullOrEmpty(sOptionId))
            {
                // unregister option, check whether it has ";" first
                string[] splitValue = sOptionId.Split(';');
                if (splitValue.Count() > 1)
                {
                    // The first part is the old option ID and the second the new one.
                    CARenameOption(unityContainer, sFullBlockPath, splitValue[0], splitValue[1]);
                    return;
                }
                else
                {
                    if (acsColumn.CAOptionResult.FindID(sOptionId) != -1)
                    {
                        acsColumn.RemoveCAResult(sOptionId);
                    }
                }
            }

            // Option with section: an old;new section pair refreshes the hydraulic plot for the
            // old section and ends here; otherwise the section's stored results are removed when
            // the option exists.
            if (!string.IsNullOrEmpty(sSectionId) && !string.IsNullOrEmpty(sOptionId))
            {
                // unregister section
                // check whether it has ; first
                string[] splitValue = sSectionId.Split(';');
                if (splitValue.Count() > 1)
                {
                    var optionResultData = acsColumn.CAOptionResult.FindID(sOptionId);
                    _ColumnAnalyzerModel.RefreshHydraulicPlot(BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CARefreshEnum.UnregisterSection, sActiveID, sBlockFullPath, splitValue[0]);
                    return;
                }
                else
                {
                    if (acsColumn.CAOptionResult.FindID(sOptionId) != -1)
                    {
                        acsColumn.RemoveCAOptionSection(sOptionId, sSectionId);
                    }
                }
            }

            // Neither option nor section: an old;new column path is a column rename and ends here.
            if (string.IsNullOrEmpty(sSectionId) && string.IsNullOrEmpty(sOptionId))
            {
                // check whether it has ";" first   
                string[] splitValue = sFullBlockPath.Split(';');
                if (splitValue.Count() > 1)
                {
                    CARenameColumn(unityContainer, splitValue[0], splitValue[1]);
                    return;
                }
            }

            // The remaining cases tell the model which level was removed: the column when no
            // option is given, the option when no section is given, and otherwise the single
            // section.
            if (string.IsNullOrEmpty(sOptionId))
            {
                _ColumnAnalyzerModel.RefreshHydraulicPlot(BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CARefreshEnum.UnregisterColumn, sActiveID, string.Empty, string.Empty);
            }
            else if (string.IsNullOrEmpty(sSectionId))
            {
                _ColumnAnalyzerModel.RefreshHydraulicPlot(BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CARefreshEnum.UnregisterOption, sActiveID, sBlockFullPath, string.Empty);
            }
            else
            {
                _ColumnAnalyzerModel.RefreshHydraulicPlot(BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CARefreshEnum.UnregisterSection, sActiveID, sBlockFullPath, sSectionId);
            }
        }

        /// <summary>
        /// Rename the Column option.
        /// </summary>
        /// <param name="unityContainer">The unitycontain.</param>
        /// <param name="sFullBlockPath">The full block path.</param>
        /// <param name="sOldOptionId">The old option id.</param>
        /// <param name="sNewOptionId">The new option id.</param>
        public static void CARenameOption(Microsoft.Practices.Unity.IUnityContainer unityContainer, string sFullBlockPath, string sOldOptionId, string sNewOptionId)
        {
            var _ColumnAnalyzerModel = unityContainer.Resolve<BelneLia.ColumnAnalysis.UserInterfaces.Contracts.IColumnAnalyzerModel>();
            if (_ColumnAnalyzerModel == null)
            {
                return;
            }

            // Both IDs are required; an empty one makes the rename do nothing.
            if (string.IsNullOrEmpty(sOldOptionId) || string.IsNullOrEmpty(sNewOptionId))
            {
                return;
            }

            // convert plus Data.Blocks. json node ID
            string sActiveID;
            string sBlockUniquePath;
            string sBlockNewPath;

            string sBlockFullPath = sFullBlockPath;
            sBlockFullPath = sBlockFullPath.Replace(".", ".Data.Blocks.");
            sActiveID = "Top.appModelV8.Blocks." + sBlockFullPath;

            // The old and new option paths differ only in the final option ID; the active ID is
            // passed as both old and new column key because the column itself does not change.
            sBlockUniquePath = "Top.appModelV8.Blocks." + sBlockFullPath + ".Subobjects.Column Internals." + sOldOptionId;
            sBlockNewPath = "Top.appModelV8.Blocks." + sBlockFullPath + ".Subobjects.Column Internals." + sNewOptionId;

            _ColumnAnalyzerModel.UpdateColumnInternalData(sActiveID, sActiveID, sBlockUniquePath, sBlockNewPath, sNewOptionId, string.Empty, string.Empty);
        }

        /// <summary>
        /// Rename the Column.
        /// </summary>
        /// <param name="unityContainer">The unitycontain.</param>
        /// <param name="sOldColumnId">The old column id.</param>
        /// <param name="sNewColumnId">The new column id.</param>
        public static void CARenameColumn(Microsoft.Practices.Unity.IUnityContainer unityContainer, string sOldColumnId, string sNewColumnId)
        {
            var _ColumnAnalyzerModel = unityContainer.Resolve<BelneLia.ColumnAnalysis.UserInterfaces.Contracts.IColumnAnalyzerModel>();
            if (_ColumnAnalyzerModel == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(sOldColumnId) || string.IsNullOrEmpty(sNewColumnId))
            {
                return;
            }

            // Both IDs get the same Data.Blocks conversion, and the raw IDs are passed along with
            // the converted ones.
            string sActiveID = "Top.appModelV8.Blocks." + sOldColumnId.Replace(".", ".Data.Blocks.");
            string sNewActiveID = "Top.appModelV8.Blocks." + sNewColumnId.Replace(".", ".Data.Blocks.");
            _ColumnAnalyzerModel.UpdateColumnKey(sActiveID, sNewActiveID, sOldColumnId, sNewColumnId);
        }

        /// <summary>
        /// Checks the section required input complete.
        /// </summary>
        /// <param name="unityContainer">The unity container</param>
        /// <param name="sFullBlockPath">The full block path.</param>
        /// <param name="sOptionId">The option id.</param>
        /// <param name="sSectionId">The section id.</param>
        public static int CACheckSectionReqInputComplete(Microsoft.Practices.Unity.IUnityContainer unityContainer, string sFullBlockPath, string sOptionId, string sSectionId)
        {
            // Returns 1 for complete and 0 for incomplete; when no provider can be resolved, the
            // section is reported as complete.
            var _SimDataProvider = unityContainer.Resolve<BelneLia.ColumnAnalysis.UserInterfaces.Contracts.ISimulatorCADataProvider>();
            if (_SimDataProvider == null)
            {
                return 1;
            }

            // convert plus Data.Blocks. json node ID
            string sBlockFullPath = sFullBlockPath;
            sBlockFullPath = sBlockFullPath.Replace(".", ".Data.Blocks.");
            sBlockFullPath = "Top.appModelV8.Blocks." + sBlockFullPath + ".Subobjects.Column Internals." + sOptionId;
            var simSection = _SimDataProvider.GetSimSectionData(sBlockFullPath, sSectionId);
            // Only tray sections are checked, and any non-empty text from CheckRequiredData means
            // required input is missing; other section types are reported complete.
            if (simSection is BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CATraySectionData)
            {
                string res = simSection.CheckRequiredData();
                if (!string.IsNullOrEmpty(res))
                {
                    return 0;
                }
            }

            return 1;
        }

        /// <summary>
        /// Rebuilds a stored tray section result: it finds the column, option and section in ADS,
        /// deserializes the section XML and attaches diagram data. If any of those levels is
        /// missing, it returns null.
        /// </summary>
        public BelneLia.ColumnAnalysis.UserInterfaces.CADataType.TraySectionResultData GetTraySectionResultData(string sConfigOption, string sectionKey)
        {          
            int idx = sConfigOption.IndexOf("Subobjects.Column Internals");
            string columnKey = sConfigOption.Substring(0, idx - 1);
            int idx2 = sConfigOption.IndexOf(sColumnInternal) + sColumnInternal.Length + 1;
            string sOptionID = sConfigOption.Substring(idx2);
            // Unlike the static savers, this uses the case instance and casts the action result
            // directly, so a failed lookup leaves an empty block name.
            var columnHNode = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", new object[] { columnKey }) as Happ.IHNode;
            string sFullBlockName = string.Empty;
            if (columnHNode != null)
            {
                sFullBlockName = columnHNode[(int)Happ.EpNodeAttr.EPATTR_INODE_FULLNAME];
            }
           
            var acsColumn = GetACSColumnBlock(sFullBlockName);
            if (acsColumn == null)
            {
                return null;
            }

            var acsOptionResult = acsColumn.CAOptionResult.ValueAt(sOptionID);
            if (acsOptionResult == null)
            {
                return null;
            }

            var acsSectionResult = acsOptionResult.CASectionResult.ValueAt(sectionKey);
            if (acsSectionResult == null)
            {
                return null;
            }

            XmlDocument xml_doc = new XmlDocument();
            string sXmlData = acsSectionResult.SectionResultDataXML;

            // When ADS holds no XML, a cached string keyed "block-option-section", for example
            // "B1-OPT1-S1", is used if present.
            if (sXmlData == null)
            {
                string sKey = sFullBlockName + "-" + sOptionID + "-" + sectionKey;
                if (_dictxmlstring_TraySectionResultData.ContainsKey(sKey))
                {
                    sXmlData = _dictxmlstring_TraySectionResultData[sKey];
                }
            }

            ColumnAnalysis.UserInterfaces.CADataType.TraySectionResultData resultdata = null;
            // With no XML from either source, the result is built from the ADS section object
            // instead of being deserialized.
            if (string.IsNullOrEmpty(sXmlData))
            {
                resultdata = MannulCreateTraySectionResults(acsSectionResult, sConfigOption, sectionKey);
            }
            else
            {
                xml_doc.LoadXml(sXmlData);
                resultdata = ColumnAnalysis.UserInterfaces.CADataType.CADataHelper.TraySectionResultDataDeSerialize(xml_doc);
            }

            var xmlDoc = new XmlDocument();
            // Diagram data is attached to the result only when diagram XML is stored.
            if (resultdata != null && !string.IsNullOrEmpty(acsSectionResult.DiagramSectionDataXML))
            {
                xmlDoc.LoadXml(acsSectionResult.DiagramSectionDataXML);
                resultdata.DiagramSectionData = ColumnAnalysis.UserInterfaces.CADataType.CADataHelper.DiagramSectionDataDeSerialize(xmlDoc);
            }
            return resultdata;
        }

        /// <summary>
        /// Lists a column's options from the child IDs under its Column Internals node and marks at
        /// most one of them as selected.
        /// </summary>
        public IList<ColumnAnalysis.UserInterfaces.CADataType.CAOption> GetColumnOptions(string columnKey)
        {
            List<ColumnAnalysis.UserInterfaces.CADataType.CAOption> columnOptionList = new List<ColumnAnalysis.UserInterfaces.CADataType.CAOption>();
            string sFullPathBlockRootNode = string.Format("{0}.Subobjects.Column Internals", columnKey);
            // The case is resolved from the container on first use and kept for later calls.
            if (_cxsCase == null)
            {
                _cxsCase = _Container.Resolve<CxsCase>();
            }
            if (_cxsCase != null)
            {
                var sOptionIDCollection = BelneLia.CydaRa.CxsConverter.ValueToStringCollection(_cxsCase.BatchGet(sFullPathBlockRootNode, "child_ids"));
                if (sOptionIDCollection != null && sOptionIDCollection.Count > 0)
                {
                    columnOptionList.Clear();
                    string sBlockFullPath;
                    bool bSelected = false;
                    bool bAnyOptionSelect = false;
                    foreach (var soptitem in sOptionIDCollection)
                    {
                        // Empty IDs are skipped and not listed.
                        if (!string.IsNullOrEmpty(soptitem))
                        {
                            // The CA_ACTIVE1 input is queried only until one option is found
                            // active; options before it and all options after it are added
                            // unselected.
                            if (bAnyOptionSelect == false)
                            {
                                sBlockFullPath = string.Format("{0}.{1}.{2}.{3}", sFullPathBlockRootNode, soptitem, "Input.CA_ACTIVE1", soptitem);
                                var nodeactive = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", new object[] { sBlockFullPath }) as Happ.IHNode;
                                if (nodeactive != null)
                                {
                                    // An option counts as active when the node's first attribute
                                    // equals YES, ignoring case.
                                    if (string.Equals(nodeactive[0], "YES", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        bAnyOptionSelect = true; // only this time
                                        bSelected = true;
                                    }
                                }
                            }
                            else
                            {
                                bSelected = false;
                            }

                            columnOptionList.Add(new ColumnAnalysis.UserInterfaces.CADataType.CAOption(soptitem, string.Format("{0}.{1}", sFullPathBlockRootNode, soptitem), bSelected));
                        }
                    }
                }
            }

            return columnOptionList;
        }

        public string GetDefaultExportFilePath()
        {
            if (_cxsCase == null)
            {
                _cxsCase = _Container.Resolve<CxsCase>();
            }
            // The default export location is the case file path as the case reports it.
            return _cxsCase.CaseFilePath;
        }

        public string GetCurrentCaseName()
        {
            if (_cxsCase == null)
            {
                _cxsCase = _Container.Resolve<CxsCase>();
            }
            var sCaseName = _cxsCase.CaseFileName;
            // Extensions are removed wherever they occur in the name; .apwz is removed before
            // .apw, so "Plant.apwz" gives "Plant" and not "Plantz".
            return sCaseName.Replace(".bkp",string.Empty).Replace(".apwz",string.Empty).Replace(".apw",string.Empty).Replace(".apt",string.Empty).Replace(".inp",string.Empty).Replace(".apm",string.Empty);
        }
    }

}
