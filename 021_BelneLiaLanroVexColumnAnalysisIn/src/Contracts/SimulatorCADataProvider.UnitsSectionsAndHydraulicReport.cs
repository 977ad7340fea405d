/*
 * Connects the column analysis UI to the simulator case data. It reads the stage range, section
 * ids, section stage ranges and completeness from the case, and maps each quantity type to a
 * dimension row for unit lists and conversions. GetSectionsKeys and GetSectionsRange may set the
 * contexts from a config option, then store the child ids in Sections and iterate them. The static
 * hydraulic helpers share static flags: a re-entry guard, a dialog-shown counter and a
 * user-declined flag. RunWithHydraulicFlagOn switches the report flag, resets the counter and
 * turns off auto-run around its call to NeedsToRunSimulationFirst, then restores them.
 * BalanceDCInputData builds parallel name and value lists with AddToList, sends them in one
 * action, then queues a column analysis run.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts 
{
    using BelneLia.Adb.Interfaces;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
    using BelneLia.LanroVex.Happ;
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMDialogs;
    using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
    using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Threading;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using CADataType = BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

    /// <summary>
    /// Implement the connector for simulator data.
    /// </summary>
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        /// <summary>
        /// Set StartStage property and set EndStage
        /// </summary>
        /// <param name="colOptionData"></param>
        private void SetColumnStageRange(ColumnInternalsData colOptionData)
        {
            // A null options object is left alone. The stage numbers are also untouched when
            // NSTAGE has no value, so earlier values stay in place.
            if (null == colOptionData)
            {
                return;
            }

            // Both bounds are written together, and only inside the NSTAGE branch.
            int iStart = 0;
            int iEnd = 0;

            // Column stage range
            string sPath = CxsPath.CombinePaths(_contextMainPath, "Input.NSTAGE");
            // NSTAGE is read from the main context path, so _contextMainPath must already be set.
            int? nstage = CxsConverter.ValueToInt32(_cxsCase.BatchGet(sPath, "value"));
            if (nstage.HasValue)
            {
                // Only a subcooled condenser starts the range at stage 1; any other condenser type
                // starts it at 2. For example, NSTAGE 20 with a total condenser and a non-partial
                // reboiler gives stages 2 to 19.
                if (colOptionData.CondenserType == CADataType.CondenserTypeEnum.Subcooled)
                {
                    iStart = 1;
                }
                else
                {
                    iStart = 2;
                }

                // A partial reboiler keeps the last stage, so the range ends at NSTAGE. Any other
                // reboiler ends it one stage earlier.
                if (colOptionData.ReboilerType == CADataType.ReboilerTypeEnum.Partial)
                {
                    iEnd = nstage.Value;
                }
                else
                {
                    iEnd = nstage.Value - 1;
                }

                colOptionData.StartStageNumber = iStart;
                colOptionData.EndStageNumber = iEnd;
            }
        }

        /// <summary>
        /// Get unit list of the requested quantity.
        /// </summary>
        /// <param name="QuantityTypeEnum"></param>
        /// <returns></returns>
        public IList<string> GetUnitList(CADataType.QuantityTypeEnum QuantityTypeEnum)
        {
            // The quantity type is mapped to a dimension row, which is the key every unit call in
            // this class passes to HelperFuncs.
            int iDimensionRow = CADataType.VariableHelper.GetPlusDimensionRow(QuantityTypeEnum);
            string sUnitList = HelperFuncs.GetUnitList(iDimensionRow);
            if (string.IsNullOrEmpty(sUnitList))
            {
                return null;
            }

            // The units come back as one semicolon-separated string, so "a;b;c" yields three
            // entries. Split is called without options, so empty entries between separators are
            // kept.
            string[] saUnitList = sUnitList.Split(';');
            if (saUnitList.Length == 0)
            {
                return null;
            }

            List<string> unitList = new List<string>(saUnitList.Length);
            unitList.AddRange(saUnitList);
            return unitList;
        }

        /// <summary>
        /// Get current Display unit of the Requested quantity.
        /// </summary>
        /// <param name="QuantityTypeEnum"></param>
        /// <returns></returns>
        public string GetDisplayUnit(CADataType.QuantityTypeEnum QuantityTypeEnum)
        {
            int iDimensionRow = CADataType.VariableHelper.GetPlusDimensionRow(QuantityTypeEnum);
            return HelperFuncs.GetUserUnit(iDimensionRow);
        }

        /// <summary>
        /// Get SI Unit of the requested quantity.
        /// </summary>
        /// <param name="QuantityTypeEnum"></param>
        /// <returns></returns>
        public string GetSIUnit(CADataType.QuantityTypeEnum QuantityTypeEnum)
        {
            return CADataType.VariableHelper.GetSimulatorSIUnit(
            CADataType.SimulatorType.LanroVex, QuantityTypeEnum);
        }

        /// <summary>
        /// Get variable format of the requested quantity.
        /// </summary>
        /// <param name="QuantityTypeEnum"></param>
        /// <returns></returns>
        public VariableFormat GetVariableFormat(CADataType.QuantityTypeEnum QuantityTypeEnum)
        {
            // The same six-significant-figure float format is returned for every quantity type.
            VariableFormat variableFormat = new VariableFormat
            {
                SignificantFigures = 6,
                VariableFormatType = VariableFormatType.Float
            };
            return variableFormat;
        }

        /// <summary>
        /// Converter Unit.
        /// </summary>
        /// <param name="QuantityTypeEnum"></param>
        /// <param name="sourcecValue"></param>
        /// <param name="sourcecUnitID"></param>
        /// <param name="targetUnitID"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design",
           "CA1062:Validate arguments of public methods",
           Justification = "The parameters are validated by the caller.")]
        public double ConvertUnit(CADataType.QuantityTypeEnum QuantityTypeEnum,
        double sourcecValue, string sourcecUnitID, string targetUnitID)
        {
            double targetValue = 100000d;
            // The converted value comes from the out parameter of ConvertValue, which assigns it,
            // so the initial value is replaced.
            int iDimensionRow = CADataType.VariableHelper.GetPlusDimensionRow(QuantityTypeEnum);
            HelperFuncs.ConvertValue(iDimensionRow, sourcecValue,
           sourcecUnitID, targetUnitID, out targetValue);
            return targetValue;
        }

        /// <summary>
        /// Convert source value to user unit.
        /// </summary>
        /// <param name="QuantityTypeEnum"></param>
        /// <param name="sourcecValue"></param>
        /// <param name="sourcecUnitID"></param>
        /// <returns></returns>
        [SuppressMessage("Design", "AV1563:Declaring all method parameters on a single line is too long")]
        [SuppressMessage("Microsoft.Design",
        "CA1062:Validate arguments of public methods",
        Justification = "The parameters are validated by the caller.")]
        public double GetDisplayValue(CADataType.QuantityTypeEnum QuantityTypeEnum,
        double sourcecValue, string sourcecUnitID)
        {
            int iDimensionRow = CADataType.VariableHelper.GetPlusDimensionRow(QuantityTypeEnum);
            // Conversion goes to the user's current display unit for the dimension row, the same
            // unit that GetDisplayUnit reports.
            return HelperFuncs.ConvertValueToUserUnit(
            iDimensionRow, sourcecUnitID, sourcecValue);
        }

        /// <summary>
        /// Run simulation
        /// </summary>
        public void RunSimulator()
        {
            IEventAggregator eventAggregator = _Container.Resolve<IEventAggregator>();
            // The run is requested by publishing RunEvent through the event aggregator resolved
            // from the container. The method returns once the event is published.
            eventAggregator.GetEvent<MMControls.CompositeEvents.RunEvent>().Publish(new MMControls.CompositeEvents.RunEventArgs());
        }

        /// <summary>
        /// Used to retrieve list of sections.
        /// </summary>
        /// <returns></returns>
        [SuppressMessage("Design", "AV1564:The method has three parameters and in only one of the four overloads one more is added.")]
        public IList<string> GetSectionsKeys(string sConfigOption)
        {
            // The contexts are set when none exist yet or when a different config option is
            // passed; otherwise the existing _sConfigOption is used. GetSectionsRange, by
            // contrast, always resets them.
            if (string.IsNullOrEmpty(_sConfigOption) ||
                (!string.IsNullOrEmpty(sConfigOption) && !string.Equals(sConfigOption, _sConfigOption, StringComparison.Ordinal)))
            {
                SetContexts(sConfigOption);
            }

            IList<string> list = new List<string>();
            //child_ids Status: COMPLETE, INCOMPLETE, NOTAPPLICA
            Sections = CxsConverter.ValueToStringCollection(_cxsCase.BatchGet(_sConfigOption, "child_ids"));
            // Sections is shared state, overwritten on each call here and in GetSectionsRange.
            // When the case returns no child ids the result is null, not an empty list.
            if (null == Sections)
            {
                return null;
            }

            foreach (var item in Sections)
            {
                list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Used to retrieve list of section start/end ranges.
        /// </summary>
        /// <returns></returns>
        public IList<CASectionRange> GetSectionsRange(string sConfigOption)
        {
            // The contexts are reset on every call, unlike GetSectionsKeys, so _sConfigOption and
            // _contextOption match the argument before the child ids are read.
            SetContexts(sConfigOption);
            IList<CASectionRange> list = new List<CASectionRange>();

            //child_ids Status: COMPLETE, INCOMPLETE, NOTAPPLICA
            Sections = CxsConverter.ValueToStringCollection(_cxsCase.BatchGet(_sConfigOption, "child_ids"));
            if (null == Sections)
            {
                return null;
            }

            foreach (string item in Sections)
            {
                // The section id serves as both constructor arguments. Stage bounds stay at the
                // constructor's defaults when the case holds no value for them.
                CASectionRange sSection = new CASectionRange(item, item);
                //Input.CA_STAGE1
                int? startStage = IntVal(_contextMainPath, _contextOption, item, "Input.CA_STAGE1");

                if (startStage.HasValue)
                {
                    sSection.StartStageNumber = startStage.Value;
                }

                //Input.CA_STAGE2	
                int? endStage = IntVal(_contextMainPath, _contextOption, item, "Input.CA_STAGE2");

                if (endStage.HasValue)
                {
                    sSection.EndStageNumber = endStage.Value;
                }

                sSection.StageType = GetStageType(item);

                // The details path is built from the argument itself, not from _sConfigOption.
                string sPathSectionDetails = sConfigOption + ".Subobjects.Sections." + item;

                // The HappNode action returns a node for the section; if the result is not an
                // IHNode, node is null.
                IHNode node = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", new object[] { sPathSectionDetails }) as IHNode;

                // A section counts as complete unless a node is found and its status carries the
                // input-incomplete flag.
                bool bStatus = true;

                // The status is masked with HAP_INPUT_INCOMPLETE, so other status bits do not
                // affect the result.
                if (node != null && ((HAPCompStatusCode)node[12, null] & HAPCompStatusCode.HAP_INPUT_INCOMPLETE) == HAPCompStatusCode.HAP_INPUT_INCOMPLETE)
                {
                    bStatus = false;
                }

                sSection.IsCompleteStatus = bStatus;
                list.Add(sSection);

            }

            return list;

        }

        /// <summary>
        /// Get the instance of AspenDataShare
        /// </summary>
        public IAdbTop AspenDataShare
        {
            get
            {
                // The top object is fetched on first use and cached in _adbtop. A null result is
                // fetched again on the next access.
                if (_adbtop == null)
                {
                    _adbtop = MmgSor.GetActiveDocAdbTop();
                }

                return _adbtop;
            }
        }

        /// <summary>
        /// Get user entered status 
        /// </summary>
        private static bool IsUserEntered(MMViewModel viewModel, string sMMVariable)
        {
            string sPathPropMAIN;
            sPathPropMAIN = "@main.Input." + sMMVariable + ".@option_id.@id";
            CxsConverter.ValueToBoolean(((CxvViewModel)viewModel).ExpandDataPathAndGet(sPathPropMAIN, "user_entered"));
            return true;
        }

        /// <summary>
        /// Add a variable and its value to the semicolon separated lists.
        /// </summary>
        private static int AddToList(ref string sMMVars, string sVar, ref string sValues, object oValue, ref int nKnt)
        {
            // sNumOnly and bReal are used only for double values, which are formatted here instead
            // of through ToString.
            string sNumOnly = string.Empty;
            bool bReal = false;

            if (null == oValue)
            {
                return nKnt;
            }

            // For int and double values, those at or above the tpsr_imiss or tpsr_rmiss limits are
            // skipped, as are negative ints. When a value is skipped, nothing is appended and the
            // counter stays the same.
            if (oValue.GetType() != typeof(string))
            {
                if (oValue.GetType() == typeof(int))
                {
                    int i;
                    // An int value is formatted and parsed back before the range test. For
                    // example, -1 or any value at or above tpsr_imiss is dropped.
                    if (int.TryParse(oValue.ToString(), out i) && (i < 0 || i >= tpsr_imiss))
                    {
                        return nKnt;
                    }
                }
                else if (oValue.GetType() == typeof(double))
                {
                    double? nVal = oValue as double?;
                    // oValue is known to be a double here, so nVal has a value. The cast on the
                    // formatting line below relies on that.
                    if (nVal != null && nVal >= tpsr_rmiss)
                    {
                        return nKnt;
                    }

                    //numbers always have a space follow by a description which we lose coverting to double.
                    bReal = true;
                    // The invariant culture keeps the decimal point as '.', so 12.5 becomes "12.5"
                    // whatever the current culture is.
                    sNumOnly = ((double)nVal).ToString(CultureInfo.InvariantCulture);

                    if (string.IsNullOrEmpty(sNumOnly))
                    {
                        bReal = false;
                    }
                }
            }

            string sValue = bReal ? sNumOnly : oValue.ToString();
            if (string.IsNullOrEmpty(sValue))
            {
                return nKnt;
            }

            // Only the text before the first space is kept; for example, the string "3 ft" is sent
            // as "3".
            if (sValue.IndexOf(' ') != -1)
            {
                sValue = sValue.Split(' ')[0];
            }

            //Build string lists.
            if (string.Empty == sMMVars)
            {
                sMMVars = sVar;
                sValues = sValue;
            }
            else
            {
                // Names and values are appended in matching positions, so after two calls the
                // lists read "A;B" and "1;2". The first call starts each list without a separator.
                sMMVars = sMMVars + ";" + sVar;
                sValues = sValues + ";" + sValue;
            }

            // The ref counter rises by one for each appended pair. BalanceDCInputData ignores the
            // return value and sends the ref counter.
            return nKnt++;
        }

        /// <summary>
        /// Get HydraulicReport status 
        /// </summary>
        public static string GetHydraulicReport(string contextMainPath, CxsDataProvider dataProvider)
        {
            // The cache is refreshed first so the HYDRAULIC input value is read from current data.
            dataProvider.UpdateDataCache();
            string sPath = CxsPath.CombinePaths(contextMainPath, "Input.HYDRAULIC");
            return CxsConverter.ValueToString(dataProvider.BatchGet(sPath, "value"));
        }

        public static int NumofOptions(string contextblockPath, CxsDataProvider dataProvider)
        {
            // The count is the number of child ids under Subobjects.Column Internals of the block.
            // It is 0 when none come back.
            dataProvider.UpdateDataCache();
            string sPath = CxsPath.CombinePaths(contextblockPath, "Subobjects.Column Internals");
            string[] Sections1 = CxsConverter.ValueToStringArray(dataProvider.BatchGet(sPath, "child_ids"));

            if (null == Sections1)
            {
                return 0;
            }

            return Sections1.Count();
        }

        /// <summary>
        /// If the option not have user request to run 
        /// </summary>
        public static bool NeedsToRunSimulationFirst(string contextMainPath, CxsDataProvider dataProvider)
        {
            // The cache is refreshed before the status code, the HYD_TL rows and NSTAGE are read.
            dataProvider.UpdateDataCache();
            int? status_code = 0;
            status_code = CxsConverter.ValueToInt32(dataProvider.BatchGet(contextMainPath, "status_code"));

            // If the first three MmgSor values are 0, 1 and 1 and bit 32 of the status code is
            // set, no run is needed and false is returned. A null status code also passes the bit
            // test, since the lifted comparison with 0 is false.
            int? nRsl = MmgSor.MMinqrsl();
            int? nCpt = MmgSor.MMinqcpt();
            int? nPgc = MmgSor.MMinqpgc();

            int nNec = MmgSor.MMinqnec();

            //If file not converge, then ask to run.
            if (nPgc == 0 && nCpt == 1 && !((status_code & 32) == 0))
            {
                if (nRsl == 1)
                {
                    return false;
                }
            }

            // HYD_TL child ids are the rows of the hydraulic profile; their count is compared with
            // NSTAGE below.
            string sPath = CxsPath.CombinePaths(contextMainPath, "Output.HYD_TL");
            string[] TrayHydOutput = CxsConverter.ValueToStringArray(dataProvider.BatchGet(sPath, "child_ids"));

            // A null NSTAGE never equals the row count, so it takes the same path as a mismatch.
            string sNstagePath = CxsPath.CombinePaths(contextMainPath, "Input.NSTAGE");
            int? nNstages = CxsConverter.ValueToInt32(dataProvider.BatchGet(sNstagePath, "value"));

            //if NSTAGE != number of rows in hydraulic profile and it is not a NEW MODEL then ask to run.

            if (null == TrayHydOutput || (TrayHydOutput.Length != nNstages))
            {
               

                // This static flag blocks re-entry while a prompt or run is in progress; a nested
                // call returns false. Every exit below clears the flag again.
                if (bInNeedsTorunSimulation)
                {
                    return false;
                }
                bInNeedsTorunSimulation = true;

                // Once the dialog has been shown, or GRinquirenxt returns text, true is returned
                // without a second prompt.
                if ((_runDialog_Numberoftimes_shown != 0)||(!(string.IsNullOrEmpty(MmgSor.GRinquirenxt()))))
                {

                    bInNeedsTorunSimulation = false;
                    return true;
                }
          
                int MsgResult;


                // The prompt is only considered when the first MmgSor flag is 0 and auto-run is
                // off. RunWithHydraulicFlagOn turns auto-run off before calling here.
                if (((MmgSor.MMGetSuppressM() == 0) && (MmgSor.MMInqAutoRun() == 0)))
                {
                    // This if has no braces, so it governs the suspended-solver check and the
                    // dialog below. When it fails, no dialog is shown and control reaches the
                    // final return true.
                    if ((((HelperFuncs.GetRunAnyWayValue() == 1) && (HelperFuncs.IsInputNotComplete() == 1)) || (HelperFuncs.IsInputNotComplete() == 0)))
                        if (dataProvider.UnityContainer.Resolve<ITormedorDocument>().Case.Solver.RunState == CxsSolverRunState.Suspended)
                        {
                            bInNeedsTorunSimulation = false;
                            return true;
                        }
                        else
                        {
                            _runDialog_Numberoftimes_shown++;
                            bUserChoseNotToRun = true;

                            MsgResult = 0;
                            // The counter and bUserChoseNotToRun are set before the dialog opens.
                            // Only a result of 1, the Generate button, clears the declined flag
                            // and publishes the run through the resolved provider.
                            if (OpenMessageBox.Show(TormedorResources.CA_MissingHydraulicData, TormedorResources.HydraulicDataMissingTriggerRun, TormedorResources.CA_Generate, TormedorResources.CA_Cancel, null, null, null, 1, ref MsgResult, -1, null) == 1)
                            {
                                bUserChoseNotToRun = false;
                                ISimulatorCADataProvider _simulatorCADataProvider = dataProvider.UnityContainer.Resolve<ISimulatorCADataProvider>();
                                if (null == _simulatorCADataProvider)
                                {
                                    bInNeedsTorunSimulation = false;
                                    return true;
                                }

                                _simulatorCADataProvider.RunSimulator();
                            }
                        }
                }



                // A missing or mismatched profile returns true whether or not a run was started.
                bInNeedsTorunSimulation = false;
                return true;


            }

            // A profile whose row count matches NSTAGE needs no run.
            bInNeedsTorunSimulation = false;
            return false;
    

        }

        /// <summary>
        /// Set HydraulicReport status 
        /// </summary>
        public static void SetHydraulicReport(string contextblockPath, CxsDataProvider dataProvider, string sVal)
        {
            // The value is written through BatchSet without refreshing the cache;
            // GetHydraulicReport refreshes before its next read.
            string sPath = CxsPath.CombinePaths(contextblockPath, "Input.HYDRAULIC");
            CxsConverter.ValueToString(dataProvider.BatchSet(sPath, "value", null, sVal));
        }

        /// <summary>
        /// If Go Run with hydraulic flag on. 
        /// </summary>
        public static bool RunWithHydraulicFlagOnVM(MMViewModel viewModel)
        {
            string mainPath = CxsConverter.ValueToString(((CxvViewModel)viewModel).ResolveParameter("main"));
            // The block path is the text before "Subobjects.Column Internals", minus the
            // separator. For example, "X.Subobjects.Column Internals.Y" gives "X". If the marker
            // is absent, IndexOf gives -1 and Substring throws ArgumentOutOfRangeException.
            int index = mainPath.IndexOf("Subobjects.Column Internals");
            return RunWithHydraulicFlagOn(mainPath.Substring(0, index - 1), ((CxvViewModel)viewModel).ResolvedCxsProvider);
        }

        /// <summary>
        /// If Go Run with hydraulic flag on. 
        /// </summary>
        public static bool RunWithHydraulicFlagOnFN(string mainPath, CxsDataProvider dataProvider)
        {

            // Same trimming as the view-model overload: the path must contain the marker, or
            // Substring throws.
            int index = mainPath.IndexOf("Subobjects.Column Internals");
            return RunWithHydraulicFlagOn(mainPath.Substring(0, index - 1), dataProvider);
        }

        /// <summary>
        /// If Go Run with hydraulic flag on. 
        /// </summary>
        public static bool RunWithHydraulicFlagOn(string contextblockPath, CxsDataProvider dataProvider)
        {
            // These MmgSor states and the auto-run setting are saved so they can be restored after
            // the check. The check's prompt or run can change them.
            int? oldRsl = MmgSor.MMinqrsl();
            int? oldCpt = MmgSor.MMinqcpt();
            int? oldPgc = MmgSor.MMinqpgc();
            int oldNec = MmgSor.MMinqnec();
            int oldAutoRun = MmgSor.MMinqautorun();

            // With auto-run off, NeedsToRunSimulationFirst can reach its prompt branch.
            MmgSor.MMsetautorun(0);

            string hydraulicReport = GetHydraulicReport(contextblockPath, dataProvider);

            // The comparison is case-insensitive. A NOHYDRAULIC setting is switched to HYDRAULIC
            // for the duration of the check, and bnohyd records that it must be switched back.
            bool bnohyd = false;
            if (!string.IsNullOrEmpty(hydraulicReport) &&
                string.Compare(hydraulicReport, "NOHYDRAULIC", true) == 0)
            {
                SetHydraulicReport(contextblockPath, dataProvider, "HYDRAULIC");
                bnohyd = true;
            }

            // Resetting the counter lets NeedsToRunSimulationFirst show its dialog again on this
            // call.
            if (_runDialog_Numberoftimes_shown > 0)
            {
                _runDialog_Numberoftimes_shown = 0;
            }

            bool bDoAWarning = NeedsToRunSimulationFirst(contextblockPath, dataProvider);

            // The saved states are restored only when the flag was switched; nullable values are
            // restored only if they were read as non-null.
            if (bnohyd)
            {
                SetHydraulicReport(contextblockPath, dataProvider, "NOHYDRAULIC");

                if (oldRsl != null)
                {
                    MmgSor.MMsetrsl((int)oldRsl);
                }
                if (oldCpt != null)
                {
                    MmgSor.MMsetcpt((int)oldCpt);
                }
                if (oldPgc != null)
                {
                    MmgSor.MMsetpgc((int)oldPgc);
                }
                MmgSor.MMsetnec(oldNec);
            }

            // Auto-run is restored on every path. A declined dialog overrides the check result
            // with false.
            MmgSor.MMsetautorun(oldAutoRun);
            if (bUserChoseNotToRun)
            {
                return false;
            }
            return bDoAWarning;
        }

        /// <summary>
        /// Return the value of HYD_TL (Hydraulic profile).
        /// </summary>
        public static bool IsHydraulicProfilePresent(string contextblockPath, CxsDataProvider dataProvider)
        {
            dataProvider.UpdateDataCache();
            string sPath = CxsPath.CombinePaths(contextblockPath, "Output.HYD_TL");
            string[] TrayHydOutput = CxsConverter.ValueToStringArray(dataProvider.BatchGet(sPath, "child_ids"));

            // Any non-null child id array counts as present, even an empty one. Row count is not
            // compared with NSTAGE here.
            if (TrayHydOutput == null)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Calculate balanced DC data from simulator and set it to simulator. 
        /// </summary>
        public static void BalanceDCInputData(MMViewModel viewMode)
        {
            int nKnt = 0;
            string sMMVars = string.Empty;
            string sValues = string.Empty;

            // The main parameter resolves to the full column internals path. The block path is cut
            // from it in the same way as in RunWithHydraulicFlagOnFN.
            string mainFullPath = CxsConverter.ValueToString(((CxvViewModel)viewMode).ResolveParameter("main"));
            int index = mainFullPath.IndexOf("Subobjects.Column Internals");
            string mainPath = mainFullPath.Substring(0, index - 1);
            // index1 points just past sColumnInternal and its separator. The prefix up to it plus
            // the option id forms sConfigOption, which the model calls use.
            int index1 = mainFullPath.IndexOf(sColumnInternal) + sColumnInternal.Length + 1;
            string optionpath = CxsConverter.ValueToString(((CxvViewModel)viewMode).ResolveParameter("option_id"));
            string sectionId = CxsConverter.ValueToString(((CxvViewModel)viewMode).ResolveParameter("id"));

            // When HappNode succeeds, attribute 65 of the block node supplies sPath, the path used
            // for every MM read and for the final write. On failure sPath stays empty.
            CxvActionResult oResult = ((CxvViewModel)viewMode).ResolvedCxsProvider.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, new object[] { mainPath });
            string sPath = string.Empty;
            if (oResult.Succeeded)
            {
                IHNode oNode = oResult.Result as IHNode;
                sPath = (string)oNode[65, Type.Missing];
            }

            string sConfigOption = mainFullPath.Substring(0, index1) + optionpath;

            IColumnAnalyzerModel _columnAnalyzerModel = ((CxvViewModel)viewMode).UnityContainer.Resolve<IColumnAnalyzerModel>();
            if (null == _columnAnalyzerModel)
            {
                return;
            }

            // No variables are written if the model or the balanced data is unavailable.
            CABalancedDCInputData balancedDCInput = _columnAnalyzerModel.GetBalancedDCInputData(sConfigOption, sectionId);
            if (null == balancedDCInput)
            {
                return;
            }

            // The pass count selects which downcomer groups are written: 2 adds center, 3 adds
            // off-center, and 4 adds both. A missing value leaves 0, so only the side group is
            // written.
            int iTowerSec = 0;
            int? nPasses = MMIntVal(sPath, optionpath, sectionId, "CA-NPASS");
            if (nPasses.HasValue)
            {
                iTowerSec = nPasses.Value;
            }

            // Under a Loading basis, values the user entered are kept and their balanced values
            // are skipped. Under any other basis, every balanced value is written.
            BalanceDowncomerLoadingBasis basisForbalancedDC = BalanceDownComerBasis(sPath, optionpath, sectionId);

            // The balance flag is always the first pair, so the lists are never empty when they
            // are sent.
            AddToList(ref sMMVars, "CA_DC_BAL", ref sValues, 1, ref nKnt);

            // Side downcomers
            if (basisForbalancedDC == BalanceDowncomerLoadingBasis.Loading)
            {
                // Downcomers[0] supplies the side widths. The side weir length moves with the top
                // width, since both are skipped when CA-DC-WTOP-S is user-entered.
                if (!IsUserEntered(sPath, optionpath, sectionId, "CA-DC-WBOT-S"))
                {
                    AddToList(ref sMMVars, "CA_DC_WBOT_S", ref sValues, balancedDCInput.Downcomers[0].BottomWidth.Value, ref nKnt);
                }

                if (!IsUserEntered(sPath, optionpath, sectionId, "CA-DC-WTOP-S"))
                {
                    AddToList(ref sMMVars, "CA_DC_WTOP_S", ref sValues, balancedDCInput.Downcomers[0].TopWidth.Value, ref nKnt);
                    AddToList(ref sMMVars, "CA_WEIRLN_SD", ref sValues, balancedDCInput.SideWeirLength.Value, ref nKnt);
                }
            }
            else
            {
                // Under any other basis, all three side values are written unconditionally.
                AddToList(ref sMMVars, "CA_DC_WBOT_S", ref sValues, balancedDCInput.Downcomers[0].BottomWidth.Value, ref nKnt);
                AddToList(ref sMMVars, "CA_DC_WTOP_S", ref sValues, balancedDCInput.Downcomers[0].TopWidth.Value, ref nKnt);
                AddToList(ref sMMVars, "CA_WEIRLN_SD", ref sValues, balancedDCInput.SideWeirLength.Value, ref nKnt);
            }

            // Center downcomers
            if (iTowerSec == 2 || iTowerSec == 4)
            {
                // Downcomers[1] supplies the center values. The center weir length is tied to the
                // top width, as on the side.
                if (basisForbalancedDC == BalanceDowncomerLoadingBasis.Loading)
                {
                    if (!IsUserEntered(sPath, optionpath, sectionId, "CA-DC-WTOP-C"))
                    {
                        AddToList(ref sMMVars, "CA_DC_WTOP_C", ref sValues, balancedDCInput.Downcomers[1].TopWidth.Value, ref nKnt);
                        AddToList(ref sMMVars, "CA_WEIRLN_CT", ref sValues, balancedDCInput.CenterWeirLength.Value, ref nKnt);
                    }

                    if (!IsUserEntered(sPath, optionpath, sectionId, "CA-DC-WBOT-C"))
                    {
                        AddToList(ref sMMVars, "CA_DC_WBOT_C", ref sValues, balancedDCInput.Downcomers[1].BottomWidth.Value, ref nKnt);
                    }
                }
                else
                {
                    AddToList(ref sMMVars, "CA_DC_WTOP_C", ref sValues, balancedDCInput.Downcomers[1].TopWidth.Value, ref nKnt);
                    AddToList(ref sMMVars, "CA_DC_WBOT_C", ref sValues, balancedDCInput.Downcomers[1].BottomWidth.Value, ref nKnt);
                    AddToList(ref sMMVars, "CA_WEIRLN_CT", ref sValues, balancedDCInput.CenterWeirLength.Value, ref nKnt);
                }
            }

            // Off-center downcomers
            if (iTowerSec == 3 || iTowerSec == 4)
            {
                // Downcomers[2] is cast to OffCenterDowncomer to read its distance to the tray
                // center. The off-center values are written under every basis.
                OffCenterDowncomer offCenterDowncomer = (OffCenterDowncomer)balancedDCInput.Downcomers[2];
                AddToList(ref sMMVars, "CA_DC_WTOP_O", ref sValues, balancedDCInput.Downcomers[2].TopWidth.Value, ref nKnt);
                AddToList(ref sMMVars, "CA_DC_WBOT_O", ref sValues, balancedDCInput.Downcomers[2].BottomWidth.Value, ref nKnt);
                AddToList(ref sMMVars, "CA_WEIRLN_OS", ref sValues, balancedDCInput.Outside_OffCenterWeirLength.Value, ref nKnt);
                AddToList(ref sMMVars, "CA_WEIRLN_OC", ref sValues, balancedDCInput.Inside_OffCenterWeirLength.Value, ref nKnt);
                AddToList(ref sMMVars, "CA_DC_OFC_LC", ref sValues, offCenterDowncomer.OffCenterDistanceToTrayCenter.Value, ref nKnt);
            }

            // Bubble-cap trays write cap counts and density. Any other non-empty type that does
            // not contain SIEVE writes valve counts and density. Sieve trays and an empty type
            // write neither.
            string sTrayType = MMStringVal(sPath, optionpath, sectionId, "CA-TRAYTYPE");
            if (!string.IsNullOrEmpty(sTrayType) && sTrayType.IndexOf("BUBBLE-CAP") != -1)
            {
                AddToList(ref sMMVars, "CA_NCAPS", ref sValues, balancedDCInput.NumberOfValvesCaps.Value, ref nKnt);
                AddToList(ref sMMVars, "CA_CAP_DEN", ref sValues, balancedDCInput.NumberOfValvesCapsToActiveArea.Value, ref nKnt);
            }
            else if (!string.IsNullOrEmpty(sTrayType) && sTrayType.IndexOf("SIEVE") == -1)
            {
                AddToList(ref sMMVars, "CA_NVALVES", ref sValues, balancedDCInput.NumberOfValvesCaps.Value, ref nKnt);
                AddToList(ref sMMVars, "CA_VALVE_DEN", ref sValues, balancedDCInput.NumberOfValvesCapsToActiveArea.Value, ref nKnt);
            }

            // Names are built with underscores and converted to hyphens here; values are not
            // changed. The lists and the nKnt count go to SMRadCASetIntDefs in one action, and the
            // cache is then refreshed.
            sMMVars = sMMVars.Replace("_", "-");
            ((CxvViewModel)viewMode).ResolvedCxsProvider.InvokeAction("Top.appModelV8.Custom Actions", "SMRadCASetIntDefs", false, new object[] { sPath, optionpath, sectionId, sMMVars, sValues, nKnt, 0 });
            ((CxvViewModel)viewMode).ResolvedCxsProvider.UpdateDataCache();

            // The analysis run is queued at Background priority on the current dispatcher, so it
            // starts after the write and refresh finish and after pending higher-priority work.
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, (Action)delegate
            {
                _columnAnalyzerModel.Run(sConfigOption, sectionId, false);
            });
        }
    }
}
