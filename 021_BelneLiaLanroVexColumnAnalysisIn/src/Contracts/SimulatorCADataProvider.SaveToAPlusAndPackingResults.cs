/*
 * Writes column-analysis input values into a hierarchical case model through a CxsDataProvider,
 * and reads packing-section results back into CA data types. Every save helper builds a path with
 * FormatVariablePath, puts one request in a CxsBatchRequestData and returns the result of
 * BatchSet. Real values are converted from SI to display units first, integer values can be
 * written as enum strings, and variables that are not Specified are cleared. CreateNewSection and
 * ChangeInternalType resolve the provider from _Container and set the section's CA_INTERNAL
 * variable. GetPackingSectionResultData finds the section's stored results, then either
 * deserializes their XML or copies them field by field, filling a hydraulic profile for each stage
 * through PopulatePackHydraulicStageProfile.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    /// <summary>
    /// SimulatorCADataProvider Class
    /// </summary>
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        /// <summary>
        /// Maps a valve tray layout to a type string made of a family prefix and the layout's
        /// valve-type enum string, upper-cased as a whole. Only the three layout subclasses tested
        /// below produce a string. Any other layout returns null, and so does a null argument,
        /// because `is` is false for null.
        /// </summary>
        private string GetLanroVexTrayTypeString(ValveTrayLayout trayLayout)
        {
            if (trayLayout is KochFlexitrayValveTrayLayout)
            {
                KochFlexitrayValveTrayLayout kochLayout = (trayLayout as KochFlexitrayValveTrayLayout);

                // For example, a Koch layout whose valve-type enum string is "ab_1" gives
                // "FLEX-AB_1"; underscores are kept here. A null enum string concatenates as empty
                // and gives "FLEX-".
                return ("FLEX-" + kochLayout.KochValveType.EnumString).ToUpper();
            }
            else if (trayLayout is NutterFloatValveTrayLayout)
            {
                NutterFloatValveTrayLayout nutterLayout = (trayLayout as NutterFloatValveTrayLayout);

                return ("NUTTER-" + nutterLayout.NutterValveType.EnumString).ToUpper();
            }
            else if (trayLayout is GlitschBallastValveTrayLayout)
            {
                GlitschBallastValveTrayLayout glitschLayout = (trayLayout as GlitschBallastValveTrayLayout);

                return ("BALLAST-" + glitschLayout.GlitschValveType.EnumString).ToUpper();
            }
            return null;
        }
        
        #region Save Value and Variable Attributes
        /// <summary>
        /// Writes five valve attributes of one section. The first three go to the integer overload
        /// with saveEnumString set, so they are stored as dash-separated upper-case enum text
        /// rather than numbers. The bool returned by each save is discarded, so a failed write does
        /// not stop the later ones and is not reported to the caller.
        /// </summary>
        private void WriteValveTrayLayoutToAplus(ValveTrayLayout trayLayout, string configOptionKey, string optionKey, string sectionKey, CxsDataProvider dataProvider)
        {
            SaveCAVariableValueToAPlus(trayLayout.ValveMaterial, "CA_VALVE_MAT", configOptionKey, optionKey, sectionKey, dataProvider, true);
            SaveCAVariableValueToAPlus(trayLayout.ValveLift, "CA_VALVE_LFT", configOptionKey, optionKey, sectionKey, dataProvider, true);
            SaveCAVariableValueToAPlus(trayLayout.ValveThickness, "CA_VALVE_TCK", configOptionKey, optionKey, sectionKey, dataProvider, true);
            // No enum flag here, so the plain numeric value is written, or the variable is cleared
            // if it is not Specified.
            SaveCAVariableValueToAPlus(trayLayout.NumberOfValves, "CA_NVALVES", configOptionKey, optionKey, sectionKey, dataProvider);
            SaveCAVariableValueToAPlus(trayLayout.NumberOfValvesToActiveArea, "CA_VALVE_DEN", configOptionKey, optionKey, sectionKey, dataProvider);
        }

        /// <summary>
        /// Build variable full path, e.g.:
        /// USOP_BRANCH.Subobjects.Sections.110.Input.CA_DIA.DIAM.110
        ///  /option set/          /section id/         /variable name/
        /// </summary>
        /// <param name="configOptionKey"></param>
        /// <param name="optionkey"></param>
        /// <param name="sectionKey"></param>
        /// <param name="variableName"></param>
        /// <returns></returns>
        private static string FormatVariablePath(string configOptionKey, string optionkey, string sectionKey, string variableName)
        {
            // The section key appears twice and the option key comes after the variable name. For
            // example, ("Top.Opt1", "Opt1", "3", "CA_INTERNAL") gives
            // "Top.Opt1.Subobjects.Sections.3.Input.CA_INTERNAL.Opt1.3".
            return string.Format("{0}.Subobjects.Sections.{2}.Input.{3}.{1}.{2}", configOptionKey, optionkey, sectionKey, variableName);
        }

        /// <summary>
        /// Save diameter to A+ for custom tray
        /// </summary>
        /// <param name="caVariable"></param>
        /// <param name="variablePath"></param>
        /// <param name="configOptionKey"></param>
        /// <param name="optionKey"></param>
        /// <param name="sectionKey"></param>
        /// <param name="dataProvider"></param>
        /// <returns></returns>
        private bool SaveDiameterToAPlusForCustomTray(CARealVariable caVariable, string variablePath, string configOptionKey, string optionKey, string sectionKey, CxsDataProvider dataProvider)
        {
            // Unlike SaveCAVariableValueToAPlus, this method does not check VariableStatus. The
            // current Value is written even when the variable is not Specified, and it is never
            // cleared.
            CxsBatchRequestData data = new CxsBatchRequestData();
            string siUnit;
            double siValue;
            string displayUnit;
            double displayValue;

            siUnit = GetSIUnit(caVariable.QuantityType);
            siValue = caVariable.Value;
            displayValue = siValue;
            displayUnit = siUnit;
            // When the quantity type has no SI unit, the raw value goes out unconverted, with that
            // empty or null unit.
            if (!string.IsNullOrEmpty(siUnit))
            {
                displayValue = GetDisplayValue(caVariable.QuantityType, siValue, siUnit);
                displayUnit = GetDisplayUnit(caVariable.QuantityType);
            }

            string path = FormatVariablePath(configOptionKey, optionKey, sectionKey, variablePath);
            data.AddRequest(new CxsBatchRequest(path, "value", displayUnit, displayValue));
            return dataProvider.BatchSet(data);
        }

        /// <summary>
        /// Save Real variable. If it's not specified, clear the old value
        /// </summary>
        /// <param name="caVariable"></param>
        /// <param name="variablePath"></param>
        /// <param name="configOptionKey"></param>
        /// <param name="optionKey"></param>
        /// <param name="sectionKey"></param>
        /// <param name="dataProvider"></param>
        /// <returns></returns>
        private bool SaveCAVariableValueToAPlus(CARealVariable caVariable, string variablePath, string configOptionKey, string optionKey, string sectionKey, CxsDataProvider dataProvider)
        {
            // Only the Specified status writes a value. Every other status sends a clearing
            // request, so an unspecified input removes any value stored earlier at that path.
            if (caVariable.VariableStatus == VariableStatusEnum.Specified)
            {
                CxsBatchRequestData data = new CxsBatchRequestData();

                string siUnit = GetSIUnit(caVariable.QuantityType);
                double siValue = caVariable.Value;
                double displayValue = siValue;
                string displayUnit = siUnit;
                // Conversion runs only when an SI unit exists. The display value is computed from
                // the SI value and SI unit, and the display unit is sent with it so the stored
                // number and its unit stay consistent.
                if (!string.IsNullOrEmpty(siUnit))
                {
                    displayValue = GetDisplayValue(caVariable.QuantityType, siValue, siUnit);
                    displayUnit = GetDisplayUnit(caVariable.QuantityType);
                }

                string path = FormatVariablePath(configOptionKey, optionKey, sectionKey, variablePath);
                data.AddRequest(new CxsBatchRequest(path, "value", displayUnit, displayValue));
                return dataProvider.BatchSet(data);
            }
            else
            {
                //Clear old value
                CxsBatchRequestData data = new CxsBatchRequestData();
                string path = FormatVariablePath(configOptionKey, optionKey, sectionKey, variablePath);
                // A request that carries only the path and the "value" attribute, with no unit or
                // value, is the clearing form used by both save overloads.
                data.AddRequest(new CxsBatchRequest(path, "value"));

                return dataProvider.BatchSet(data);
            }
        }

        /// <summary>
        /// Save Int variable
        /// </summary>
        /// <param name="caVariable"></param>
        /// <param name="variablePath"></param>
        /// <param name="configOptionKey"></param>
        /// <param name="optionKey"></param>
        /// <param name="sectionKey"></param>
        /// <param name="dataProvider"></param>
        /// <returns></returns>
        private bool SaveCAVariableValueToAPlus(CAIntegerVariable caVariable, string variablePath, string configOptionKey, string optionKey, string sectionKey, CxsDataProvider dataProvider, bool saveEnumString = false)
        {
            // The same Specified-or-clear rule as the real overload applies. Integer values carry
            // no unit, so a null unit is sent.
            if (caVariable.VariableStatus == VariableStatusEnum.Specified)
            {
                CxsBatchRequestData data = new CxsBatchRequestData();

                string path = FormatVariablePath(configOptionKey, optionKey, sectionKey, variablePath);
                // With the flag set, the enum string is upper-cased and its underscores become
                // dashes; for example, "ab_cd" is written as "AB-CD". If the enum string is null,
                // the method falls back to writing the integer Value even though the flag was set.
                if (saveEnumString && caVariable.EnumString != null)
                {
                    data.AddRequest(new CxsBatchRequest(path, "value", null, caVariable.EnumString.ToUpper().Replace('_', '-'))); 
                }
                else
                {
                    data.AddRequest(new CxsBatchRequest(path, "value", null, caVariable.Value));
                }

                return dataProvider.BatchSet(data);
            }
            else
            {   
                //Clear old value
                CxsBatchRequestData data = new CxsBatchRequestData();
                string path = FormatVariablePath(configOptionKey, optionKey, sectionKey, variablePath);
                data.AddRequest(new CxsBatchRequest(path, "value"));

                return dataProvider.BatchSet(data);
            }
        }

        /// <summary>
        /// Save Value To A+
        /// </summary>
        /// <param name="value"></param>
        /// <param name="variablePath"></param>
        /// <param name="configOptionKey"></param>
        /// <param name="optionKey"></param>
        /// <param name="sectionKey"></param>
        /// <param name="dataProvider"></param>
        /// <returns></returns>
        private bool SaveValueToAPlus(object value, string units, string variablePath, string configOptionKey, string optionKey, string sectionKey, CxsDataProvider dataProvider)
        {
            // Writes any value with a caller-supplied unit. It does no status check, no unit
            // conversion and no clearing, so the caller must pass the value already in the unit it
            // names.
            CxsBatchRequestData data = new CxsBatchRequestData();
            string path = FormatVariablePath(configOptionKey, optionKey, sectionKey, variablePath);
            data.AddRequest(new CxsBatchRequest(path, "value", units, value));
            return dataProvider.BatchSet(data);
        }
        #endregion
        #region ICADataProvider members

        /// <summary>
        /// Create New Section
        /// </summary>
        /// <param name="configOptionKey"></param>
        /// <param name="internalType"></param>
        /// <param name="createdId"></param>
        /// <returns></returns>
        public bool CreateNewSection(string configOptionKey, string internalType, out string createdId)
        {
            // createdId stays null on every path that does not reach a successful insert.
            createdId = null;
            // With no provider available, nothing is attempted and false is returned.
            CxsDataProvider dataProvider = _Container.Resolve<CxsDataProvider>();
            if (dataProvider == null)
            {
                return false;
            }

            //Before calling insertItem, update datacache first to make sure datas is latest
            dataProvider.UpdateDataCache();

            //Insert Item
            string targetKey = string.Format("{0}.Subobjects.Sections", configOptionKey);
            // The Sections container's default_name is used both as the name of the inserted child
            // and as the returned ID. If it is empty, no section is created.
            string defaultName = CxsConverter.ValueToString(dataProvider.BatchGet(targetKey, "default_name"));
            if (!string.IsNullOrEmpty(defaultName))
            {
                // The insert is invoked on the Sections container itself. Only a Succeeded result
                // moves on to setting createdId and the defaults.
                if(
                    dataProvider.InvokeAction(targetKey, "InsertChild", true, defaultName).Succeeded
                   )
                {
                    createdId = defaultName;

                    //fill in default value
                    if (internalType.Equals("Packing", System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The option key is the last dotted segment of configOptionKey; for
                        // example, "Top.Opt1" gives "Opt1". A key with no dot gives -1 here, so
                        // Substring(0) returns the whole key.
                        int startIndex = configOptionKey.LastIndexOf(".");
                        string optionKey = configOptionKey.Substring(startIndex + 1);
                        string variablePath = FormatVariablePath(configOptionKey, optionKey, createdId, "CA_INTERNAL");
                        // For packing, the result is that of the CA_INTERNAL write. If that write
                        // fails, the method returns false although the section was already
                        // inserted and createdId is already set.
                        return dataProvider.BatchSet(variablePath, "value", null, "PACKING");
                    }
                    
                    // Other internal types leave CA_INTERNAL at whatever default the new section
                    // has.
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Change section type
        /// </summary>
        /// <param name="configOptionKey"></param>
        /// <param name="sectionKey"></param>
        /// <param name="internalType"></param>
        /// <returns></returns>
        public bool ChangeInternalType(string configOptionKey, string sectionKey, string internalType)
        {
            // Sets an existing section's CA_INTERNAL variable directly. No data-cache update is
            // done here, unlike CreateNewSection.
            CxsDataProvider dataProvider = _Container.Resolve<CxsDataProvider>();
            if (dataProvider == null)
            {
                return false;
            }
            int startIndex = configOptionKey.LastIndexOf(".");
            string optionKey = configOptionKey.Substring(startIndex + 1);
            // Any internalType other than "Packing" (compared case-insensitively) is stored as
            // TRAY. internalType must not be null, since Equals is called on it.
            string sectionType = "TRAY";

            if (internalType.Equals("Packing", System.StringComparison.InvariantCultureIgnoreCase))
            {
                sectionType = "PACKING";
            }
            
            string variablePath = FormatVariablePath(configOptionKey, optionKey, sectionKey, "CA_INTERNAL");
            return dataProvider.BatchSet(variablePath, "value", null, sectionType);
        }

        public CAPackingSectionResults GetPackingSectionResultData(string sConfigOptionKey, string sectionKey)
        {
            // The column path is everything before ".Subobjects.Column Internals". For example,
            // "Top.Col.Subobjects.Column Internals.base" gives "Top.Col". If the marker is absent,
            // IndexOf returns -1 and Substring(0, -2) throws ArgumentOutOfRangeException.
            int iOptionIndex = sConfigOptionKey.IndexOf("Subobjects.Column Internals");
            string sConfigAPath = sConfigOptionKey.Substring(0, iOptionIndex - 1);

            // The internal name is the text after sColumnInternal and one separator character. It
            // is used below as the key of the option result.
            int iInternalIndex = sConfigOptionKey.IndexOf(sColumnInternal) + sColumnInternal.Length + 1;
            string sInternalName = sConfigOptionKey.Substring(iInternalIndex);  // base.t1

            // Asks the case for the model node at the column path. If no node comes back, colPath
            // stays empty and the block lookup below is left to decide the outcome.
            Happ.IHNode obj = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", sConfigAPath) as Happ.IHNode;
            string colPath = string.Empty;
            if (obj != null)
            {
                colPath = obj[Happ.ThriftModelNode.Props.AspenObjectName];
            }

            // Each level of the lookup (column block, option result, section result) returns null
            // as soon as a level is missing.
            Adb.Acs.AcsColumn colBlock = GetACSColumnBlock(colPath);
            if (colBlock == null) return null;

            Adb.Acs.AcsOptionTraySectionResultData optionResult = colBlock.CAOptionResult.ValueAt(sInternalName);
            if (optionResult == null) return null;
            Adb.Acs.AcsPackSectionResultData acsSctionResultdata = optionResult.CAPackSectionResult.ValueAt(sectionKey);
            if (acsSctionResultdata == null) return null;

            // Deserialize
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities referenced by the
            // stored XML.
            doc.XmlResolver = null;
            string sectionData = acsSctionResultdata.SectionResultDataXML;
            CAPackingSectionResults caSectionResult = null;
            // Stored results without XML are rebuilt from the typed fields of the section result.
            // Otherwise the XML is the source and those fields are ignored.
            if (string.IsNullOrEmpty(sectionData))
            {
                caSectionResult = MannulCreateCAPackingSectionResults(acsSctionResultdata, sConfigOptionKey, sectionKey);
            }
            else
            {
                // Malformed XML makes LoadXml throw an XmlException, which is not caught here.
                doc.LoadXml(sectionData);
                caSectionResult = CADataHelper.PackSectionResultDataDeSerialize(doc);
            }

            return caSectionResult;
        }

        /// <summary>
        /// Builds CAPackingSectionResults from the typed result fields. Each field is copied only
        /// when it has a value, so absent ones keep the defaults of a new CAPackingSectionResults.
        /// A few targets have different names from their sources, such as SectionPackingHeight
        /// going to PackingHeight.
        /// </summary>
        private CAPackingSectionResults MannulCreateCAPackingSectionResults(BelneLia.Adb.Acs.AcsPackSectionResultData adsSctionResultdata, string sConfigOptionKey, string sectionKey)
        {
            // Stage input data is read before the copy, because each per-stage hydraulic object
            // below is built from the matching entry of internalsData.Stages.
            ColumnInternalsData internalsData = GetColumnInternalsData(sConfigOptionKey);
            CAPackingSectionResults caSectionResult = new CAPackingSectionResults();

            //ADSectionResultData to CASectionResultData
            if (adsSctionResultdata.SectionKey != null)
            {
                caSectionResult.SectionKey = adsSctionResultdata.SectionKey;
            }

            if (adsSctionResultdata.SectionName != null)
            {
                caSectionResult.SectionName = adsSctionResultdata.SectionName;
            }

            if (adsSctionResultdata.StartStageNumber.HasValue)
            {
                caSectionResult.StartStageNumber.Value = adsSctionResultdata.StartStageNumber.Value;
            }

            if (adsSctionResultdata.EndStageNumber.HasValue)
            {
                caSectionResult.EndtStageNumber.Value = adsSctionResultdata.EndStageNumber.Value;
            }

            if (adsSctionResultdata.Diameter.HasValue)
            {
                caSectionResult.Diameter.Value = adsSctionResultdata.Diameter.Value;
            }

            if (adsSctionResultdata.HETP.HasValue)
            {
                caSectionResult.HETP.Value = adsSctionResultdata.HETP.Value;
            }

            if (adsSctionResultdata.SectionPackingHeight.HasValue)
            {
                caSectionResult.PackingHeight.Value = adsSctionResultdata.SectionPackingHeight.Value;
            }

            if (adsSctionResultdata.MaximumCapacityFactor.HasValue)
            {
                caSectionResult.MaximumCapacityFactor.Value = adsSctionResultdata.MaximumCapacityFactor.Value;
            }

            if (adsSctionResultdata.MaximumFractionalCapacity.HasValue)
            {
                caSectionResult.MaximumFractionalCapacity.Value = adsSctionResultdata.MaximumFractionalCapacity.Value;
            }

            if (adsSctionResultdata.MaximumFractionalCapacityL.HasValue)
            {
                caSectionResult.MaximumFractionalCapacityL.Value = adsSctionResultdata.MaximumFractionalCapacityL.Value;
            }

            if (adsSctionResultdata.MaximumFsBasedOnNetArea.HasValue)
            {
                caSectionResult.MaximumFsBasedOnNetArea.Value = adsSctionResultdata.MaximumFsBasedOnNetArea.Value;
            }

            if (adsSctionResultdata.MaximumApproachToSystemLimit.HasValue)
            {
                caSectionResult.MaximumApproachToSystemLimit.Value = adsSctionResultdata.MaximumApproachToSystemLimit.Value;
            }

            if (adsSctionResultdata.SectionPressureDrop.HasValue)
            {
                caSectionResult.SectionPressureDrop.Value = adsSctionResultdata.SectionPressureDrop.Value;
            }

            if (adsSctionResultdata.AveragePressureDropPerHeight.HasValue)
            {
                caSectionResult.AveragePressureDropPerHeight.Value = adsSctionResultdata.AveragePressureDropPerHeight.Value;
            }

            if (adsSctionResultdata.AveragePressureDropPerHeightFrictional.HasValue)
            {
                caSectionResult.AveragePressureDropPerHeightFrictional.Value = adsSctionResultdata.AveragePressureDropPerHeightFrictional.Value;
            }

            if (adsSctionResultdata.MaximumStageLiquidHoldup.HasValue)
            {
                caSectionResult.MaximumStageLiquidHoldup.Value = adsSctionResultdata.MaximumStageLiquidHoldup.Value;
            }

            if (adsSctionResultdata.MaxLliquidSuperficialVelocity.HasValue)
            {
                caSectionResult.MaxLliquidSuperficialVelocity.Value = adsSctionResultdata.MaxLliquidSuperficialVelocity.Value;
            }

            if (adsSctionResultdata.StichlmairSurfaceArea.HasValue)
            {
                caSectionResult.StichlmairSurfaceArea.Value = adsSctionResultdata.StichlmairSurfaceArea.Value;
            }

            if (adsSctionResultdata.StichlmairVoidFraction.HasValue)
            {
                caSectionResult.StichlmairVoidFraction.Value = adsSctionResultdata.StichlmairVoidFraction.Value;
            }

            if (adsSctionResultdata.StichlmairConstant_1.HasValue)
            {
                caSectionResult.StichlmairConstant_1.Value = adsSctionResultdata.StichlmairConstant_1.Value;
            }

            if (adsSctionResultdata.StichlmairConstant_2.HasValue)
            {
                caSectionResult.StichlmairConstant_2.Value = adsSctionResultdata.StichlmairConstant_2.Value;
            }

            if (adsSctionResultdata.StichlmairConstant_3.HasValue)
            {
                caSectionResult.StichlmairConstant_3.Value = adsSctionResultdata.StichlmairConstant_3.Value;
            }

            if (adsSctionResultdata.MaximumFloodingPercent.HasValue)
            {
                caSectionResult.MaximumFloodingPercent.Value = adsSctionResultdata.MaximumFloodingPercent.Value;
            }

            if (adsSctionResultdata.CrossSectionArea.HasValue)
            {
                caSectionResult.CrossSectionArea.Value = adsSctionResultdata.CrossSectionArea.Value;
            }

            // The limiting stage is stored only when it lies inside the section's stage range. For
            // example, with stages 5 to 12, a limiting stage of 9 is kept and 14 is left unset.
            if (adsSctionResultdata.PackLimitingStage >= caSectionResult.StartStageNumber.Value && adsSctionResultdata.PackLimitingStage <= caSectionResult.EndtStageNumber.Value)
            {
                caSectionResult.TrayNumberWithMaxFlooding.Value = adsSctionResultdata.PackLimitingStage;
            }

            if (adsSctionResultdata.TotalPressureDrop_HeadLoss.HasValue)
            {
                caSectionResult.TotalPressureDrop_HeadLoss.Value = adsSctionResultdata.TotalPressureDrop_HeadLoss.Value;
            }

            // The stage profile is built only when both the start and end stage numbers were
            // filled above.
            if (caSectionResult.EndtStageNumber.IsEmpty() == false && caSectionResult.StartStageNumber.IsEmpty() == false)
            {
                // The range is inclusive: start 5 and end 12 give 8 stages, numbered 5 through 12.
                // If end is below start, the count is zero or negative and the loop does not run.
                int iStages = caSectionResult.EndtStageNumber.Value - caSectionResult.StartStageNumber.Value + 1;

                int iCurrentStage = caSectionResult.StartStageNumber.Value;
                for (int i = 0; i < iStages; i++)
                {
                    // Hydraulic results are keyed by stage number. Stages with no entry are
                    // skipped, so the profile can have gaps.
                    Adb.Acs.AcsColumnAnalysisStage adsPackHydraulic = adsSctionResultdata.HydraulicResults.CAStageHydraulicValues.ValueAt(iCurrentStage);
                    if (adsPackHydraulic != null)
                    {
                        // internalsData.Stages is indexed from zero while stage numbers start at
                        // 1, so stage 5 reads element 4.
                        CAPackingHydraulicData caPackingHydraulicData = new CAPackingHydraulicData(internalsData.Stages[iCurrentStage - 1]);
                        // Values are filled before the object is added under its stage number.
                        // Adding the same stage twice would throw if HydraulicResults is a
                        // dictionary.
                        this.PopulatePackHydraulicStageProfile(iCurrentStage, adsPackHydraulic, caPackingHydraulicData);

                        //Add packing hydraulic data into caSectionResult
                        caSectionResult.HydraulicResults.Add(iCurrentStage, caPackingHydraulicData);
                    }
                    // The counter advances outside the null check so that skipped stages do not
                    // shift later stage numbers.
                    iCurrentStage++;
                }
            }

            return caSectionResult;
        }
        /// <summary>
        /// Copies one stage's packing hydraulic values into an existing CA stage object. It returns
        /// without changes if either argument is null, and like the section copy it writes only the
        /// fields that have values.
        /// </summary>
        public void PopulatePackHydraulicStageProfile(int stageNumber, BelneLia.Adb.Acs.AcsColumnAnalysisStage adsPackHydraulic, BelneLia.ColumnAnalysis.UserInterfaces.CADataType.CAPackingHydraulicData caStage)
        {
            if (adsPackHydraulic == null || caStage == null) return;

            // The stage number is always written, so a stage with no hydraulic values still
            // carries its number.
            caStage.TrayNumber.Value = stageNumber;

            if (adsPackHydraulic.StagePackHeight.HasValue)
            {
                caStage.StagePackHeight.Value = adsPackHydraulic.StagePackHeight.Value;
            }

            if (adsPackHydraulic.StageFractionalCapacity.HasValue)
            {
                caStage.StageFractionalCapacity.Value = adsPackHydraulic.StageFractionalCapacity.Value;
            }

            if (adsPackHydraulic.StageHETP.HasValue)
            {
                caStage.StageHETP.Value = adsPackHydraulic.StageHETP.Value;
            }

            if (adsPackHydraulic.StagePressureDrop.HasValue)
            {
                caStage.StagePressureDrop.Value = adsPackHydraulic.StagePressureDrop.Value;
            }

            if (adsPackHydraulic.StagePressureDropPerHeight.HasValue)
            {
                caStage.StagePressureDropPerHeight.Value = adsPackHydraulic.StagePressureDropPerHeight.Value;
            }

            if (adsPackHydraulic.StageLiquidHoldUp.HasValue)
            {
                caStage.StageLiquidHoldUp.Value = adsPackHydraulic.StageLiquidHoldUp.Value;
            }

            if (adsPackHydraulic.StageLiquidVelocity.HasValue)
            {
                caStage.StageLiquidVelocity.Value = adsPackHydraulic.StageLiquidVelocity.Value;
            }

            if (adsPackHydraulic.FsBasedOnNetArea.HasValue)
            {
                // The net-area Fs and Cs values go to properties named Fs and Cs, and
                // LiquidFilmNumber goes to Cl below.
                caStage.Fs.Value = adsPackHydraulic.FsBasedOnNetArea.Value;
            }

            if (adsPackHydraulic.CsBasedOnNetArea.HasValue)
            {
                caStage.Cs.Value = adsPackHydraulic.CsBasedOnNetArea.Value;
            }

            if (adsPackHydraulic.ApproachToSystemLimit.HasValue)
            {
                caStage.ApproachToSystemLimit.Value = adsPackHydraulic.ApproachToSystemLimit.Value;
            }

            if (adsPackHydraulic.ApproachToFloodLV.HasValue)
            {
                caStage.ApproachToFloodLV.Value = adsPackHydraulic.ApproachToFloodLV.Value;
            }

            if (adsPackHydraulic.ApproachToFloodL.HasValue)
            {
                caStage.ApproachToFloodL.Value = adsPackHydraulic.ApproachToFloodL.Value;
            }

            if (adsPackHydraulic.LiquidFilmNumber.HasValue)
            {
                caStage.Cl.Value = adsPackHydraulic.LiquidFilmNumber.Value;
            }

        }


        #endregion
    }
}
