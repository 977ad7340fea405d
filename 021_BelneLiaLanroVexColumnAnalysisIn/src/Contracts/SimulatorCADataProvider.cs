/*
 * Reads a distillation column's configuration and stage results out of a CxsCase tree and turns
 * them into column-analysis objects (pump-arounds, feed and product streams, per-stage hydraulic
 * profiles). Instance readers build dotted paths under _contextMainPath, fetch them with BatchGet
 * or ResolveNode, and convert the raw values with CxsConverter. Stage profiles are cached in a
 * static dictionary keyed by the column's main path, so GetHydraulicData reads the case only once
 * per column until ClearSavedStagesProfile runs; that first read also fills the matching
 * AcsColumn's MainProfiles. Static helpers read option and section parameters through HelperFuncs
 * and accept a value only when its reported data type code matches. Of the readers that take data
 * from the case, GetSideOpertionsData is the only one that checks for a null _cxsCase.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Unity;
using System.Globalization;
using System.Windows;
using BelneLia.LanroVex.ColumnAnalysisIntegration;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Adb.Interfaces;
using BelneLia.Adb.Acs;
using BelneLia.LanroVex.MMControls;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.LanroVex.Happ;



namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        private const int tpsr_imiss = 99999999;
        private const double tpsr_rmiss = 1e35;
        private IUnityContainer _Container = null;
        /// <summary>
        /// Case tree behind every instance read; it must hold a case before any reader other than
        /// GetSideOpertionsData is called.
        /// </summary>
        private CxsCase _cxsCase = null;
        /// <summary>
        /// Root path of the column in the case tree; it is the prefix of every path built here and
        /// the key under which stage profiles are cached in _dictCAStages.
        /// </summary>
        private string _contextMainPath = string.Empty;
        private string _contextOption = string.Empty;
        private string _sOptionPath = string.Empty;
        private Collection<string> _sectionIds = null;
        /// <summary>
        /// First segment of the paths built by DoubleVal, IntVal and StringVal.
        /// </summary>
        private string _sConfigOption = string.Empty;
     

        private BelneLia.Adb.Interfaces.IAdbTop _adbtop = null;
        /// <summary>
        /// Run-mode flag, written only through SetRunMode.
        /// </summary>
        private bool _bIsEngineRun = false;

        //stages for different context
        static public Dictionary<string, IList<CAStage>> _dictCAStages=new Dictionary<string,IList<CAStage>>();
        
        // key: FullBlockPath
        // values: true:allCurrentdata are the same with what after opening col analysis window;
        //         false: current data is different with what after opening col analysis window
        static public Dictionary<string, bool> _dictCAInSettingDefaultFlag = new Dictionary<string, bool>();
        #region ISimulatorCADataProvider

        /// <summary>
        /// Builds the path as config.section.variable.option.section, with the section id appearing
        /// twice; e.g. config "C", section "S1", variable "V", option "O" gives "C.S1.V.O.S1". The
        /// optional unit is handed to BatchGet together with the path, and the result is null when
        /// the converter yields no double.
        /// </summary>
        private double? DoubleVal(string sMainPath, string sOptionId,  string sSectionId, string sMMvar, string sUnit = null)
        {
            string varpath = _sConfigOption + "." + sSectionId + "." + sMMvar + "." + sOptionId + "." + sSectionId;
            return CxsConverter.ValueToDouble(_cxsCase.BatchGet(varpath, "value" , sUnit));
        }

        /// <summary>
        /// Same path layout as DoubleVal, but asks BatchGet for no unit and converts the result to
        /// a nullable int.
        /// </summary>
        private int? IntVal(string sMainPath, string sOptionId, string sSectionId, string sMMvar)
        {
            string varpath = _sConfigOption + "." + sSectionId + "." + sMMvar + "." +     sOptionId + "." + sSectionId;
            return CxsConverter.ValueToInt32( _cxsCase.BatchGet(varpath, "value", null));
        }



        /// <summary>
        /// Same path layout as DoubleVal, returning the value converted to a string.
        /// </summary>
        private string StringVal(string sMainPath, string sOptionId, string sSectionId, string sMMvar)
        {
            string varpath = _sConfigOption + "." + sSectionId + "." + sMMvar + "." + sOptionId + "." + sSectionId;
            return CxsConverter.ValueToString(_cxsCase.BatchGet(varpath, "value", null));
        }
        #region ColumnAnalysis
        /// <summary>
        /// An empty or null section id means the parameter belongs to the option itself, so the
        /// option-level lookup is used; otherwise the section-level lookup is used.
        /// </summary>
        private static double? MMDoubleVal(string sFullBlockId, string sOptionId, string sSectionId, string sMMvar)
        {
            string Value = null;
            int dataType;

            if (string.IsNullOrEmpty(sSectionId))
            {
                HelperFuncs.GetColAnalysisOptionParams(sFullBlockId, sOptionId, sMMvar, out Value, out dataType);
            }
            else
            {
                HelperFuncs.GetColAnalysisSectionParams(sFullBlockId, sOptionId, sSectionId, sMMvar, out Value, out dataType);
            }

            double? retDoubleValue = null;
            // Only data type code 3 is accepted, and the text is parsed with NumberStyles.Any
            // under the invariant culture, so "1,234.5" gives 1234.5. Any other type code, or text
            // that does not parse, returns null.
            if ((dataType == 3) && (double.TryParse(Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var doubleValue)))
            {
                retDoubleValue = doubleValue;
            }

            return retDoubleValue;
        }

        /// <summary>
        /// Same option/section lookup as MMDoubleVal. A value is returned only for data type code
        /// 1, and it is parsed with int.TryParse under the current culture.
        /// </summary>
        private static int? MMIntVal(string sFullBlockId, string sOptionId, string sSectionId, string sMMvar)
        {
            string Value = null;
            int dataType;

            if (string.IsNullOrEmpty(sSectionId))
            {
                HelperFuncs.GetColAnalysisOptionParams(sFullBlockId, sOptionId, sMMvar, out Value, out dataType);
            }
            else
            {
                HelperFuncs.GetColAnalysisSectionParams(sFullBlockId, sOptionId, sSectionId, sMMvar, out Value, out dataType);
            }

            int? retIntValue = null;
            if (dataType == 1 && int.TryParse(Value, out var intValue))
            {
                retIntValue = intValue;
            }

            return retIntValue;
        }

        /// <summary>
        /// Same lookup as the other MM readers; the raw text is returned only for data type code 2,
        /// otherwise null.
        /// </summary>
        private static string MMStringVal(string sFullBlockId, string sOptionId, string sSectionId, string sMMvar)
        {
            string Value = null;
            int dataType;

            if (string.IsNullOrEmpty(sSectionId))
            {
                HelperFuncs.GetColAnalysisOptionParams(sFullBlockId, sOptionId, sMMvar, out Value, out dataType);
            }
            else
            {
                HelperFuncs.GetColAnalysisSectionParams(sFullBlockId, sOptionId, sSectionId, sMMvar, out Value, out dataType);
            }

            if (dataType == 2)
            {
                return Value;
            }

            return null;

        }

        /// <summary>
        /// Static entry point that finds this view model's provider through its Unity container and
        /// forwards the mode; it does nothing if the resolve yields null.
        /// </summary>
        public static void UpdateRunModeValue(MMViewModel viewModel, bool Mode)
        {
            ISimulatorCADataProvider cADataProvider = viewModel.UnityContainer.Resolve<ISimulatorCADataProvider>();
            if (cADataProvider == null)
            {
                return;
            }
            cADataProvider.UpdateRunMode(Mode);
        }

        /// <summary>
        /// Interface member that stores the mode through SetRunMode.
        /// </summary>
        public void UpdateRunMode(bool Mode)
        {
            SetRunMode(Mode);
        }
        private void SetRunMode(bool Mode)
        {
            _bIsEngineRun = Mode;
        }
        #endregion

        #region generate CA object data from SIM


        /// <summary>
        /// Reads Input.CONDENSER as text and compares it in upper case. TOTAL, PARTIAL-V and
        /// PARTIAL-V-L map to their own enum values. SUBCOOLED and any unmatched text both leave
        /// the SATURATED default, so "subcooled" returns SATURATED.
        /// </summary>
        private CondenserTypeEnum GetCondenserType()
        {
            CondenserTypeEnum condenserType = CondenserTypeEnum.SATURATED;
            string varpath = BelneLia.CydaRa.CxsPath.CombinePaths(_contextMainPath, "Input.CONDENSER");
            string val = CxsConverter.ValueToString(_cxsCase.BatchGet(varpath, "value", null));

            if (val.ToUpper() == "TOTAL")
                condenserType = CondenserTypeEnum.TOTAL;
            else if (val.ToUpper() == "PARTIAL-V")
                condenserType = CondenserTypeEnum.PARTIAL_V;
            else if (val.ToUpper() == "PARTIAL-V-L")
                condenserType = CondenserTypeEnum.PARTIAL_V_L;
            else if (val.ToUpper() == "SUBCOOLED")
                condenserType = CondenserTypeEnum.SATURATED;

            return condenserType;

        }


        /// <summary>
        /// Reads Input.REBOILER in upper case; only KETTLE and THERMOSYPHON are recognised, and
        /// anything else returns NONE.
        /// </summary>
        ReboilerTypeEnum GetReboilerType()
        {
            ReboilerTypeEnum reboilerType = ReboilerTypeEnum.NONE;
            string varpath = BelneLia.CydaRa.CxsPath.CombinePaths(_contextMainPath, "Input.REBOILER");
            string val = CxsConverter.ValueToString(_cxsCase.BatchGet(varpath, "value", null));
            reboilerType = ReboilerTypeEnum.NONE;

            if (val.ToUpper() == "KETTLE")
                reboilerType = ReboilerTypeEnum.KETTLE;
            else if (val.ToUpper() == "THERMOSYPHON")
                reboilerType = ReboilerTypeEnum.THERMOSYPHON;


            return reboilerType;

        }
        #endregion


      
        #region internal columndata (no need from SIM)


        /// <summary>
        /// Lists the pump-around ids under Subobjects.Pumparounds and reads each one's source,
        /// destination and vapor stages as strings. Pump-arounds are appended to
        /// columnData.PumpArounds without clearing it first, so calling this twice duplicates
        /// entries.
        /// </summary>
        public void GetSideOpertionsData(ColumnInternalsData columnData)
        {
            if (_cxsCase == null)
                return;

            string[] childIDs = CxsConverter.ValueToStringArray(_cxsCase.BatchGet(_contextMainPath + ".Subobjects.Pumparounds", "child_ids"));
            if (childIDs != null)
            {
                // {0} and {2} are both the pump-around id and {1} is the variable; e.g. id "P-1"
                // and SOURCE_STAGE give main.Subobjects.Pumparounds.P-1.Input.SOURCE_STAGE.P-1.
                string havePath = _contextMainPath + ".Subobjects.Pumparounds.{0}.Input.{1}.{2}"; 
                foreach (string childID in childIDs)
                {
                    // Empty ids in the child list are skipped, so they add no pump-around.
                    if (string.IsNullOrEmpty(childID))
                        continue; 
                    string sourceStage = CxsConverter.ValueToString(_cxsCase.BatchGet(string.Format(havePath, childID, "SOURCE_STAGE", childID), "value"));
                    string destStage = CxsConverter.ValueToString(_cxsCase.BatchGet(string.Format(havePath, childID, "DEST_STAGE", childID), "value"));
                    string vaporStage = CxsConverter.ValueToString(_cxsCase.BatchGet(string.Format(havePath, childID, "VAPOR_STAGE" ,childID), "value"));

                    CAPumpAround pumpAround = new CAPumpAround()
                    {
                        Name = childID
                    };
                    pumpAround.DrawStage = sourceStage;
                    pumpAround.ReturnStage = destStage;
                    pumpAround.VaporReturnStage = vaporStage;

                    columnData.PumpArounds.Add(pumpAround);
                }
            }
        }

        /// <summary>
        /// The child ids of Input.FEED_STAGE are stream names, and each child's integer value is
        /// the stage that stream enters. A stream whose stage converts to null is left out. Streams
        /// are appended to the existing Feeds and Products lists, and the method returns true
        /// whatever it finds.
        /// </summary>
        public bool GetFeedandProductStreamandFeedLocation(ref ColumnInternalsData columnData)
        {
            string path = BelneLia.CydaRa.CxsPath.CombinePaths(_contextMainPath, "Input.FEED_STAGE");

            string[] childIDs = CxsConverter.ValueToStringArray(_cxsCase.BatchGet(path, "child_ids"));
            if (childIDs != null)
            {
                foreach (string childID in childIDs)
                {
                    string sConfigPath = BelneLia.CydaRa.CxsPath.CombinePaths(_contextMainPath, "Input.FEED_STAGE." + childID);
                    int? feedStage = CxsConverter.ValueToInt32(_cxsCase.BatchGet(sConfigPath, "value", null));
                    if (feedStage.HasValue && feedStage != null)
                    {
                        CAStream stream = new CAStream();
                        stream.Name = new StringCAVariable(childID);
                        stream.Stage = new CAIntegerVariable(feedStage.Value);
                        columnData.Feeds.Add(stream);
                    }
                }
            }


            // Products follow the same pattern as feeds, using Input.PROD_STAGE and its child ids.
            path = BelneLia.CydaRa.CxsPath.CombinePaths(_contextMainPath, "Input.PROD_STAGE");

            childIDs = CxsConverter.ValueToStringArray(_cxsCase.BatchGet(path, "child_ids"));
            if (childIDs != null)
            {
                foreach (string childID in childIDs)
                {
                    string sConfigPath = BelneLia.CydaRa.CxsPath.CombinePaths(_contextMainPath, "Input.PROD_STAGE." + childID);
                    int? prodStage = CxsConverter.ValueToInt32(_cxsCase.BatchGet(sConfigPath, "value", null));
                    if (prodStage.HasValue && prodStage != null)
                    {
                        CAStream stream = new CAStream();
                        stream.Name = new StringCAVariable(childID);
                        stream.Stage = new CAIntegerVariable(prodStage.Value);
                        columnData.Products.Add(stream);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Drops cached stage profiles for every column, so the next GetHydraulicData for any path
        /// reads the case again.
        /// </summary>
        public static void ClearSavedStagesProfile()
        {
            _dictCAStages.Clear();
        }

        /// <summary>
        /// Blocks with no entry in the flag dictionary count as not in the default setting.
        /// </summary>
        public static bool IsInDefaultSetting(string sBlockName)
        {
            bool bIsinDSFlag = false;
            if (_dictCAInSettingDefaultFlag.ContainsKey(sBlockName))
            {
                bIsinDSFlag = _dictCAInSettingDefaultFlag[sBlockName];
            }
            return bIsinDSFlag;
        }

        /// <summary>
        /// On a cache hit, the same CAStage objects stored in the cache are added to columnData, so
        /// changes made to them through columnData are also seen by later callers for this path.
        /// </summary>
        public void GetHydraulicData(ref ColumnInternalsData columnData)
        {
            DateTime start = DateTime.Now;
            if (_dictCAStages.ContainsKey(_contextMainPath))
            {
                IList<CAStage> tmp=_dictCAStages[_contextMainPath];
                foreach (CAStage caStage in tmp)
                {
                    columnData.Stages.Add(caStage);
                }
                
            }
            else
            {
                // Finds the ACS column by the block's full name. If none is found, the method
                // returns without adding stages and without caching anything.
                AcsColumn acsColumn = GetACSColumnBlock(GetBlockFullName());

                if (acsColumn == null)
                    return;

                IAdbTop adbTop = MmgSor.GetActiveDocAdbTop();
                // Existing main profiles are cleared only when the column has a record, before the
                // fresh stage records are appended.
                if (acsColumn.Record != null)
                {
                    acsColumn.MainProfiles.Clear(false);
                }

                IList<CAStage> CAStageList = new List<CAStage>();
                string path = BelneLia.CydaRa.CxsPath.CombinePaths(_contextMainPath, "Input.NSTAGE");
                // The stage count is read here but not used; the loop below is driven by the child
                // ids of Output.HYD_TL.
                int? iNoOfStage = CxsConverter.ValueToInt32(_cxsCase.BatchGet(path, "value", null));

                path = BelneLia.CydaRa.CxsPath.CombinePaths(_contextMainPath, "Output.HYD_TL");
                string[] childIDs = CxsConverter.ValueToStringArray(_cxsCase.BatchGet(path, "child_ids"));

                // With no HYD_TL children, nothing is cached, so a later call tries the case
                // again.
                if (childIDs == null)
                    return;

                // Each child id must be integer text, because int.Parse turns it into the stage
                // number for both the CAStage and the ACS stage record.
                foreach (string childID in childIDs)
                {
                    CAStage newStage = new CAStage();
                    BelneLia.Adb.Acs.AcsColumnAnalysisStage stage = new BelneLia.Adb.Acs.AcsColumnAnalysisStage(adbTop);
                    stage.StageNumber = int.Parse(childID);

                    newStage.StageNum.Value = int.Parse(childID);

                    // Each property is read from Output.<variable>.<stage> in an explicit unit;
                    // e.g. stage "5" takes its liquid temperature from main.Output.HYD_TL.5 in K.
                    // A value that converts to null leaves that property unset.
                    string fullpath = _contextMainPath+ ".Output.HYD_TL." + childID;
                    double? dTemperatureLiquid = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "K"));
                    if (dTemperatureLiquid.HasValue && dTemperatureLiquid != null)
                    {
                        newStage.TemperatureLiquid.Value = dTemperatureLiquid.Value;
                        stage.LiquidTemp = dTemperatureLiquid;
                    }

                    fullpath = _contextMainPath+ ".Output.HYD_TVTO." + childID;
                    double? dTemperatureVapor = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "K"));
                    if (dTemperatureVapor.HasValue && dTemperatureVapor != null)
                    {
                        newStage.TemperatureVapor.Value = dTemperatureVapor.Value;
                        stage.VaporTemp = dTemperatureVapor;
                    }

                    fullpath = _contextMainPath+ ".Output.HYD_LVF." + childID;
                    // Volume and mass flows are set only on the CAStage; the ACS stage record gets
                    // temperatures, molecular weights, densities, viscosities and surface tension.
                    double? dVolumeFlowLiquid = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "cum/sec"));
                    if (dVolumeFlowLiquid.HasValue && dVolumeFlowLiquid != null)
                        newStage.VolumeFlowLiquid.Value = dVolumeFlowLiquid.Value;

                    fullpath =_contextMainPath+ ".Output.HYD_VVF." + childID;
                    double? dVolumeFlowVapor = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "cum/sec"));
                    if (dVolumeFlowVapor.HasValue && dVolumeFlowVapor != null)
                        newStage.VolumeFlowVapor.Value = dVolumeFlowVapor.Value;

                    fullpath =_contextMainPath+ ".Output.HYD_MWL." + childID;
                    // Molecular weights are requested with no unit.
                    double? dMoleWeightLiquid = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", null));
                    if (dMoleWeightLiquid.HasValue && dMoleWeightLiquid != null)
                    {
                        newStage.MoleWeightLiquid.Value = dMoleWeightLiquid.Value;
                        stage.LiqMolecularWt = dMoleWeightLiquid;
                    }

                    fullpath =_contextMainPath+ ".Output.HYD_MWV." + childID;
                    double? dMoleWeightVapor = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", null));
                    if (dMoleWeightVapor.HasValue && dMoleWeightVapor != null)
                    {
                        newStage.MoleWeightVapor.Value = dMoleWeightVapor.Value;
                        stage.VaporMolecularWt = dMoleWeightVapor;
                    }

                    fullpath =_contextMainPath+ ".Output.HYD_RHOL." + childID;
                    double? dDensityLiquid = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "kg/cum"));
                    if (dDensityLiquid.HasValue && dDensityLiquid != null)
                    {
                        newStage.DensityLiquid.Value = dDensityLiquid.Value;
                        stage.LiqMassDensity = dDensityLiquid;
                    }

                    fullpath =_contextMainPath+ ".Output.HYD_RHOV." + childID;
                    double? dDensityVapor = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "kg/cum"));
                    if (dDensityVapor.HasValue && dDensityVapor != null)
                    {
                        newStage.DensityVapor.Value = dDensityVapor.Value;
                        stage.VapMassDensity = dDensityVapor;
                    }

                    fullpath =_contextMainPath+ ".Output.HYD_LMF." + childID;
                    double? dMassFlowLiquid = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "kg/sec"));
                    if (dMassFlowLiquid.HasValue && dMassFlowLiquid != null)
                        newStage.MassFlowLiquid.Value = dMassFlowLiquid.Value;

                    fullpath =_contextMainPath+ ".Output.HYD_VMF." + childID;
                    double? dMassFlowVapor = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "kg/sec"));
                    if (dMassFlowVapor.HasValue && dMassFlowVapor != null)
                        newStage.MassFlowVapor.Value = dMassFlowVapor.Value;

                    fullpath =_contextMainPath+ ".Output.HYD_MUL." + childID;
                    double? dViscosityeLiquid = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "N-sec/sqm"));
                    if (dViscosityeLiquid.HasValue && dViscosityeLiquid != null)
                    {
                        newStage.ViscosityLiquid.Value = dViscosityeLiquid.Value;
                        stage.LiqViscosity = dViscosityeLiquid;

                    }

                    fullpath = _contextMainPath+ ".Output.HYD_MUV." + childID;
                    double? dViscosityVapor = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "N-sec/sqm"));
                    if (dViscosityVapor.HasValue && dViscosityVapor != null)
                    {
                        newStage.ViscosityVapor.Value = dViscosityVapor.Value;
                        stage.VapViscosity = dViscosityVapor;
                    }

                    fullpath =_contextMainPath+ ".Output.HYD_STEN." + childID;
                    double? dSurfaceTension = CxsConverter.ValueToDouble(_cxsCase.BatchGet(fullpath, "value", "N/m"));
                    if (dSurfaceTension.HasValue && dSurfaceTension != null)
                    {
                        newStage.SurfaceTension.Value = dSurfaceTension.Value;
                        stage.SurfaceTension = dSurfaceTension;
                    }

                    columnData.Stages.Add(newStage);

                    CAStageList.Add(newStage);
                    // The ACS stage record is appended under its child id as key.
                    acsColumn.MainProfiles.Append(childID, stage);
                }
                // Only a non-empty profile is cached. This branch runs only when the path is
                // absent from the cache, so Add never meets a duplicate key here.
                if (CAStageList.Count > 0)
                {
                    _dictCAStages.Add(_contextMainPath, CAStageList);
                }
            }
        }


        /// <summary>
        /// Reads the same per-stage results as GetHydraulicData, but through resolved nodes. It
        /// asks for no units, does not use or fill the stage cache, and does not touch the ACS
        /// column. Existing stages in columnData are cleared first, so the result replaces the old
        /// list.
        /// </summary>
        public void GetHydraulicDataResolvedNode(ref ColumnInternalsData columnData)
        {
            DateTime start = DateTime.Now;
            if (columnData.Stages != null)
            {
                columnData.Stages.Clear();
            }

            CxsNode colNode = _cxsCase.ResolveNode(_contextMainPath);

            // Input.NSTAGE is used only as a gate: if that node cannot be resolved, the method
            // returns and leaves the stage list cleared.
            CxsNode colInputVarNode = colNode.ResolveNode("Input.NSTAGE");
            if (colInputVarNode == null)
                return;
          
            int? iNoOfStage = CxsConverter.ValueToInt32(colInputVarNode.Value);
           
            CxsNode colOutputVarNode = colNode.ResolveNode("Output.HYD_TL");
            if (colOutputVarNode == null)
                return;
            // The stage ids come from the child_ids attribute of Output.HYD_TL; each id must parse
            // as an integer.
            string[] childIDs = CxsConverter.ValueToStringArray(colOutputVarNode.GetAttribute("child_ids"));

            if (childIDs == null)
                return;

            foreach (string childID in childIDs)
            {
                CAStage newStage = new CAStage();

                newStage.StageNum.Value = int.Parse(childID);

                // Each stage value comes from resolving Output.<variable>.<stage> under the column
                // node and converting its Value; a value that converts to null leaves the property
                // at its default.
                double? dTemperatureLiquid = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_TL." + childID).Value);
                if (dTemperatureLiquid.HasValue && dTemperatureLiquid != null)
                {
                    newStage.TemperatureLiquid.Value = dTemperatureLiquid.Value;
                }

                double? dTemperatureVapor = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_TVTO." + childID).Value);
                if (dTemperatureVapor.HasValue && dTemperatureVapor != null)
                {
                    newStage.TemperatureVapor.Value = dTemperatureVapor.Value;
                }

                double? dVolumeFlowLiquid = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_LVF." + childID).Value);
                if (dVolumeFlowLiquid.HasValue && dVolumeFlowLiquid != null)
                    newStage.VolumeFlowLiquid.Value = dVolumeFlowLiquid.Value;

                double? dVolumeFlowVapor = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_VVF." + childID).Value);
                if (dVolumeFlowVapor.HasValue && dVolumeFlowVapor != null)
                    newStage.VolumeFlowVapor.Value = dVolumeFlowVapor.Value;

                double? dMoleWeightLiquid = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_MWL." + childID).Value);
                if (dMoleWeightLiquid.HasValue && dMoleWeightLiquid != null)
                {
                    newStage.MoleWeightLiquid.Value = dMoleWeightLiquid.Value;
                }

                double? dMoleWeightVapor = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_MWV." + childID).Value);
                if (dMoleWeightVapor.HasValue && dMoleWeightVapor != null)
                {
                    newStage.MoleWeightVapor.Value = dMoleWeightVapor.Value;
                }

                double? dDensityLiquid = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_RHOL." + childID).Value);
                if (dDensityLiquid.HasValue && dDensityLiquid != null)
                {
                    newStage.DensityLiquid.Value = dDensityLiquid.Value;
                }

                double? dDensityVapor = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_RHOV." + childID).Value);
                if (dDensityVapor.HasValue && dDensityVapor != null)
                {
                    newStage.DensityVapor.Value = dDensityVapor.Value;
                }

                double? dMassFlowLiquid = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_LMF." + childID).Value);
                if (dMassFlowLiquid.HasValue && dMassFlowLiquid != null)
                    newStage.MassFlowLiquid.Value = dMassFlowLiquid.Value;

                double? dMassFlowVapor = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_VMF." + childID).Value);
                if (dMassFlowVapor.HasValue && dMassFlowVapor != null)
                    newStage.MassFlowVapor.Value = dMassFlowVapor.Value;

                double? dViscosityeLiquid = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_MUL." + childID).Value);
                if (dViscosityeLiquid.HasValue && dViscosityeLiquid != null)
                {
                    newStage.ViscosityLiquid.Value = dViscosityeLiquid.Value;

                }

                double? dViscosityVapor = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_MUV." + childID).Value);
                if (dViscosityVapor.HasValue && dViscosityVapor != null)
                {
                    newStage.ViscosityVapor.Value = dViscosityVapor.Value;
                }

                double? dSurfaceTension = CxsConverter.ValueToDouble(colNode.ResolveNode("Output.HYD_STEN." + childID).Value);
                if (dSurfaceTension.HasValue && dSurfaceTension != null)
                {
                    newStage.SurfaceTension.Value = dSurfaceTension.Value;
                }

                columnData.Stages.Add(newStage);
            }
            DateTime finish = DateTime.Now;
            long ttt = (finish - start).Ticks;
           
        }



        /// <summary>
        /// Starts at READYTORUN and asks the case's custom action for the column's node, then tests
        /// the flag word at index 12 in priority order: incompatible results, then errors, then
        /// warnings. E.g. a word with both the error and warning bits set gives RESULTSFATALERROR.
        /// If no node comes back, READYTORUN is returned.
        /// </summary>
        private StatusEnum GetColumnResultStatus()
        {
            StatusEnum Status  = StatusEnum.READYTORUN;
            IHNode happ = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", _contextMainPath) as IHNode;
            if (happ != null)
            {
                if (((HAPCompStatusCode)happ[12, null] & HAPCompStatusCode.HAP_RESULTS_INCOMPAT) == HAPCompStatusCode.HAP_RESULTS_INCOMPAT)
                    Status = StatusEnum.CHANGED;
                else if (((HAPCompStatusCode)happ[12, null] & HAPCompStatusCode.HAP_RESULTS_ERRORS) == HAPCompStatusCode.HAP_RESULTS_ERRORS)
                    Status = StatusEnum.RESULTSFATALERROR;
                else if (((HAPCompStatusCode)happ[12, null] & HAPCompStatusCode.HAP_RESULTS_WARNINGS) == HAPCompStatusCode.HAP_RESULTS_WARNINGS)
                    Status = StatusEnum.RESULTSWARNING;
            }
            return Status;
        }

        /// <summary>
        /// Returns the text at index 65 of the column's node, or null when the custom action yields
        /// no node. GetHydraulicData uses it to look up the ACS column.
        /// </summary>
        public string GetBlockFullName()
        {
            IHNode happ = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", _contextMainPath) as IHNode;
            if (happ != null)
            {
                return happ[65];
            }
            return null;
        }
        #endregion

        #endregion
    }
}
