/*
 * Drives a packing-rating engine, reached through an IntPtr handle, to produce catalogue defaults,
 * per-stage hydraulic results, operating-diagram curves and user messages for one packed column
 * section. GetPackingDefaut merges catalogue data into the section and then runs
 * CallPackingFormAndPlotRoutine. That method creates the engine object, lets
 * SetAllInputDataToEngine register one engine tray per stage from packed integer and real arrays,
 * and lets FillResult and SetFormResult copy the outputs back and reduce them to section maxima
 * and sums. Curve counts written during input setup size the output buffers in FillResult, so
 * input setup must come first within one run. PulbishEngineMessages later turns the stored
 * per-stage codes into CAMessage entries and publishes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using BelneLia.ColumnAnalysis.UserInterfaces;
using System.Runtime.InteropServices;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using static BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper.ATTPSREngine;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// An instance keeps the plot-size fields from its most recent engine run, so the arrays read
    /// back by FillResult always match the curve counts that the same run's input setup stored.
    /// </summary>
    public class AttpsrrPackingWrapper
    {
        /// <summary>
        /// Receives every CAMessage built in this class and is asked to publish them at the end of
        /// PulbishEngineMessages.
        /// </summary>
        private CAMessagesManager _CaMessagesManager;
        /// <summary>
        /// Used once in the constructor to read the host application info, and again on every read
        /// of SimulatorDataProvider.
        /// </summary>
        private IUnityContainer _UnityContainer;

        /// <summary>
        /// Slot counts of the per-tray integer and real arrays exchanged with the engine. Input
        /// buffers take 4 bytes per integer slot and 8 per real slot, so 20 and 40 slots give 80
        /// and 320 bytes. The output lengths fix how many values FillResult copies back for each
        /// stage.
        /// </summary>
        private int IntArrayLength_Input = 20;
        private int RealArrayLength_Input = 40;
        private int IntArrayLength_Output = 20;
        private int RealArrayLength_Output = 40;
        private AttpsrPackingInfo PackingInfo = AttpsrPackingInfo.Instance;
        /// <summary>
        /// Plot-size state shared by SetAllInputDataToEngine, which writes it through
        /// UpdatePackingPlotParameters, and FillResult, which sizes its curve arrays from it. With
        /// 5 curves and 20 liquid-flow values, the vapour array of each stage holds 5 × 20 = 100
        /// values.
        /// </summary>
        private int _numberOfUltimatePoints = 21;
        private int _numberOfCurves = 5;
        private int _numberOfLFlowVales = 20;
        /// <summary>
        /// Resource labels placed before a {0} placeholder in stage messages: the first for a
        /// single stage, the second when a merged message covers several stages.
        /// </summary>
        private string _MessageTray = Properties.Resources.Message_Stage;
        /// <summary>
        /// Stamped onto every CAMessage this class creates.
        /// </summary>
        ApplicationType _ApplicationType = ApplicationType.LanroVex;
        private string _MessageTrays = Properties.Resources.Message_Stages;

        public AttpsrrPackingWrapper(CAMessagesManager caMessagesManager, IUnityContainer unityContainer)
        {
            _CaMessagesManager = caMessagesManager;
            _UnityContainer = unityContainer;

            // The host info is resolved once here. When it is null, the field keeps its
            // initializer value.
            IHostApplicationInfo caHostInfo = _UnityContainer.Resolve<IHostApplicationInfo>();
            // The field is assigned only when the host reports ApplicationType.LanroVex, which
            // matches the initializer, so the field holds that value on both paths.
            if (caHostInfo != null && caHostInfo.HostApplicationType == ApplicationType.LanroVex)
            {
                _ApplicationType = caHostInfo.HostApplicationType;
            }
        }

        /// <summary>
        /// Widens each of the first length ints into an IntPtr element. Both arrays must hold at
        /// least length entries; otherwise the loop throws IndexOutOfRangeException.
        /// </summary>
        public void ArrayCopy(int[] source, ref IntPtr[] dest, int length)
        {
            for (int i = 0; i < length; i++)
            {
                dest[i] = (IntPtr)source[i];
            }
        }

        /// <summary>
        /// Narrows pointer-sized engine integers, such as output slots and message codes, back to
        /// int. In a 64-bit process, an element outside the Int32 range makes the cast throw
        /// OverflowException.
        /// </summary>
        public void ArrayCopy(IntPtr[] source, ref int[] dest, int length)
        {
            for (int i = 0; i < length; i++)
            {
                dest[i] = (int)source[i];
            }
        }

        /// <summary>
        /// Returns catalogue or user-supplied packing data enriched by one engine run, and fills
        /// empty non-input fields of caPackingSection as a side effect. Returns null when any
        /// argument is null.
        /// </summary>
        public CAPackingData GetPackingDefaut(CAPackingSectionData caPackingSection, ColumnInternalsData columnData, CAOption colSetting)
        {
            if (caPackingSection == null  || columnData == null || colSetting == null)
            {
                return null;
            }

            // CheckPackingRequriedData returns true for every section, so this exit is never
            // taken.
            if (!CheckPackingRequriedData(caPackingSection))
            {
                return null;
            }

            CAPackingData packingData = null;
            //calculate the for the default value
            try
            {
                // Catalogue lookup keyed by type, vendor, material and dimension. A null result is
                // handled by the USER branch below for user-defined packing only.
                packingData = PackingInfo.GetPackingData(caPackingSection.PackingType, caPackingSection.PackingVendor, caPackingSection.PackingMaterial, caPackingSection.PackingDimension);

                //handle the user defined case
                if (packingData == null && caPackingSection.PackingType.EnumString == "USER")
                {
                    // For user-defined packing with no catalogue entry, the section's own current
                    // values become the defaults.
                    SetUserCAPAckingData(caPackingSection, out packingData);
                }


                if (columnData != null)
                {
                    // Copies defaults into the empty section fields and runs the engine once,
                    // overwriting packingData's diameter, HETP, height, flooding approach and
                    // pressure-drop limits with computed values when the run returns a result.
                    SetOtherDefautValues(caPackingSection, columnData, packingData, colSetting);
                }

                // If packingData is still null here (no catalogue entry and a type other than
                // USER), this dereference throws and the empty catch below makes the method return
                // null.
                if (((short)(caPackingSection.PackHeightType) == (short)(PackHeightType.SectionHETP))
                    && (caPackingSection.HETP.VariableStatus == VariableStatusEnum.Input))
                {
                    //in this case, the HETP is input
                    //only the total packing height can be the output
                    packingData.HETP.Value = GlobalConstants.ProcessInvalidValue;
                }
                else if (caPackingSection.PackHeightType == PackHeightType.SectionPackHeight
                    && caPackingSection.PackingHeight.VariableStatus == VariableStatusEnum.Input)
                {
                    //in this case, the packing height is input
                    //only the HETP can be the output
                    packingData.PackingHeight.Value = GlobalConstants.ProcessInvalidValue;
                }
                else
                {
                    //both of the HETP and packing height can be the output
                    packingData.PackingHeight.Value = GlobalConstants.ProcessInvalidValue;
                    packingData.HETP.Value = GlobalConstants.ProcessInvalidValue;
                }

                // In Rating mode the computed diameter is replaced by ProcessInvalidValue, so the
                // returned data carries no diameter default.
                if (caPackingSection.CalculationMode == CalculationMode.Rating)
                {
                    packingData.Diameter.Value = GlobalConstants.ProcessInvalidValue;
                }
            }
            catch
            {
            }

            // Any exception inside the try block is absorbed by the empty catch. The caller then
            // receives whatever packingData held at that moment: null, partly adjusted, or
            // complete.
            return packingData;
        }

        /// <summary>
        /// Builds packing data purely from the section's current values. The constructor takes
        /// surface area, void fraction, size, packing factor and the three constants in that order,
        /// and the remaining limits and options are copied one by one.
        /// </summary>
        private void SetUserCAPAckingData(CAPackingSectionData caPackingSection, out CAPackingData packingData)
        {
            packingData = new CAPackingData(caPackingSection.StichlmairSurfaceArea.Value,
                caPackingSection.StichlmairVoidFraction.Value,
                caPackingSection.PackingSize.Value,
                caPackingSection.PackingFactor.Value,
                caPackingSection.StichlmairConstant_1.Value,
                caPackingSection.StichlmairConstant_2.Value,
                caPackingSection.StichlmairConstant_3.Value);

            packingData.Diameter.Value = caPackingSection.Diameter.Value;
            packingData.PackingHeight.Value = caPackingSection.PackingHeight.Value;

            packingData.CapacityFactorFlooding.Value = caPackingSection.CapacityFactorFlooding.Value;
            packingData.SystemFoamingFactor.Value = caPackingSection.SystemFoamingFactor.Value;
            packingData.OverDesignFactor.Value = caPackingSection.OverDesignFactor.Value;
            packingData.MinimumLiquidFlowRatePerArea.Value = caPackingSection.MinimumLiquidFlowRatePerArea.Value;
            packingData.PressureDropAtFlood.Value = caPackingSection.PressureDropAtFlood.Value;
            packingData.MaximumPressureDrop.Value = caPackingSection.MaximumPressureDropPerHeight.Value; //pressure drop PA/M
            packingData.MinimumPressureDropPerHeight.Value = caPackingSection.MinimumPressureDropPerHeight.Value;
            packingData.NumberOfCurves.Value = caPackingSection.NumberOfCurves.Value;

            packingData.WarningStatusToLimit.Value = caPackingSection.WarningStatusToLimit.Value;

            packingData.PressureDropMethod.Value = caPackingSection.PressureDropMethod.Value;

            //for the new rating routine
            packingData.JetFloodingLimit.Value = caPackingSection.JetFloodingLimit.Value;
        }

        /// <summary>
        /// Mutates caPackingSection: every empty, non-input default field receives the packingData
        /// value. The section diameter and the HETP or packing height are cleared, and packingData
        /// receives the computed results of one engine run. Returns without any change when the
        /// stage list is null or empty.
        /// </summary>
        private void SetOtherDefautValues(CAPackingSectionData caPackingSection, ColumnInternalsData columnData, CAPackingData packingData, CAOption colSetting)
        {
            if (caPackingSection == null || columnData == null || packingData == null || columnData.Stages == null || columnData.Stages.Count == 0)
            {
                return;
            }

            // Counts stages over the section's own range, for example stages 3 to 12 give 10. The
            // product at the end of this method uses this count.
            int numberOfStagres = caPackingSection.EndingStage.Value - caPackingSection.StartStage.Value + 1;

            //SystemFoamingFactor
            if (caPackingSection.SystemFoamingFactor.VariableStatus != VariableStatusEnum.Input &&
                caPackingSection.SystemFoamingFactor.IsEmpty())
            {
                // Same rule for each field below: a value the user marked as Input, or one already
                // filled, is left alone; only empty non-input fields take the catalogue value.
                caPackingSection.SystemFoamingFactor.Value = packingData.SystemFoamingFactor.Value;
            }

            //over design factor
            if (caPackingSection.OverDesignFactor.VariableStatus != VariableStatusEnum.Input &&
                caPackingSection.OverDesignFactor.IsEmpty())
            {
                caPackingSection.OverDesignFactor.Value = packingData.OverDesignFactor.Value;
            }

            //CapacityFactorFlooding
            if (caPackingSection.CapacityFactorFlooding.VariableStatus != VariableStatusEnum.Input &&
                caPackingSection.CapacityFactorFlooding.IsEmpty())
            {
                caPackingSection.CapacityFactorFlooding.Value = packingData.CapacityFactorFlooding.Value;
            }

            //packing factor, only needed for Stichlmair pressure drop calculation method
            if (caPackingSection.PackingFactor.VariableStatus != VariableStatusEnum.Input &&
                caPackingSection.PackingFactor.IsEmpty())
            {
                caPackingSection.PackingFactor.Value = packingData.PackingFactor.Value;
            }

            if (caPackingSection.StichlmairSurfaceArea.VariableStatus != VariableStatusEnum.Input &&
                caPackingSection.StichlmairSurfaceArea.IsEmpty())
            {
                // The section's Stichlmair surface area comes from packingData.SurfaceArea, the
                // same value the USER branch builds from StichlmairSurfaceArea.
                caPackingSection.StichlmairSurfaceArea.Value = packingData.SurfaceArea.Value;
            }

            if (caPackingSection.StichlmairConstant_1.VariableStatus != VariableStatusEnum.Input &&
                caPackingSection.StichlmairConstant_1.IsEmpty())
            {
                caPackingSection.StichlmairConstant_1.Value = packingData.StichlmairConstant1.Value;
            }

            if (caPackingSection.StichlmairConstant_2.VariableStatus != VariableStatusEnum.Input &&
                caPackingSection.StichlmairConstant_2.IsEmpty())
            {
                caPackingSection.StichlmairConstant_2.Value = packingData.StichlmairConstant2.Value;
            }

            if (caPackingSection.StichlmairConstant_3.VariableStatus != VariableStatusEnum.Input &&
                caPackingSection.StichlmairConstant_3.IsEmpty())
            {
                caPackingSection.StichlmairConstant_3.Value = packingData.StichlmairConstant3.Value;
            }


            // Unlike the fields above, a non-input diameter is cleared even when it already holds
            // a value, and it is not restored after the engine run below.
            if (caPackingSection.Diameter.VariableStatus != VariableStatusEnum.Input)
            {
                caPackingSection.Diameter.Value = GlobalConstants.ProcessInvalidValue;
            }

            // Only the quantity matching PackHeightType is cleared, and only when it is not an
            // Input. The other height quantity keeps its value.
            if (((short)(caPackingSection.PackHeightType) == (short)(PackHeightType.SectionHETP))
                    && (caPackingSection.HETP.VariableStatus != VariableStatusEnum.Input))
            {
                caPackingSection.HETP.Value = GlobalConstants.ProcessInvalidValue;
            }
            else if( caPackingSection.PackHeightType == PackHeightType.SectionPackHeight
                && caPackingSection.PackingHeight.VariableStatus != VariableStatusEnum.Input)
            {
                //for the case: PackHeightType == PackHeightType.PackingHeight
                caPackingSection.PackingHeight.Value = GlobalConstants.ProcessInvalidValue;
            }

            // The flooding approach is saved before being cleared, and written back after the
            // engine run at the end of this method. As a result, the section's value is the same
            // after the call as before.
            double m_fTemp_3 = caPackingSection.FloodingApproachToMaxCapacity.Value;
            if (caPackingSection.FloodingApproachToMaxCapacity.VariableStatus != VariableStatusEnum.Input)
            {
                caPackingSection.FloodingApproachToMaxCapacity.Value = GlobalConstants.ProcessInvalidValue;
            }

            // One engine run in default mode without plot curves. A null result means no stage was
            // registered, and packingData then keeps its catalogue values for the fields set
            // below.
            CAPackingSectionResults rResult = CallPackingFormAndPlotRoutine(caPackingSection, columnData, colSetting, false, true);
            // The minimum liquid rate per area is the first stage diagram's
            // LiquidFlowToVolFluxPerAreaCoef times the section MinimumLiquidRate. Both come from
            // real output slots 24 and 28; for example, a coefficient of 0.002 and a rate of 500
            // give 1.0.
            if (rResult != null)
            {
                //set the packingData.MinimumLiquidFlowRatePerArea.Value here
                packingData.MinimumLiquidFlowRatePerArea.Value = rResult.PackingDiagramSectionData.PackingStageDiagramList.First().ReturnData.LiquidFlowToVolFluxPerAreaCoef *
                    rResult.PackingDiagramSectionData.MinimumLiquidRate;

                //MaximumPressureDrop

                packingData.MaximumPressureDrop.Value = rResult.PackingDiagramSectionData.ApproximatePresDropPerHeight;
                // The pressure drop at flood is set equal to the engine's approximate pressure
                // drop per height just stored as the maximum.
                packingData.PressureDropAtFlood.Value = packingData.MaximumPressureDrop.Value;
                packingData.Diameter.Value = rResult.Diameter.Value;
                packingData.HETP.Value = rResult.HETP.Value;
                // For example, an HETP of 0.5 over the 10-stage range from above gives a packing
                // height of 5.0, even when the column ends before the section does.
                packingData.PackingHeight.Value = rResult.HETP.Value * numberOfStagres;
                // MaximumFractionalCapacity is the largest per-stage approach to flood found by
                // SetFormResult.
                packingData.FloodingApproachToMaxCapacity.Value = rResult.MaximumFractionalCapacity.Value;
            }

            // Taken from the engine limits whether or not the run produced a result.
            packingData.MinimumPressureDropPerHeight.Value = EngineLimits.Instance.MinimumPressureDropPerHeight.Value;

            //reset back the packing capacity factor
            caPackingSection.FloodingApproachToMaxCapacity.Value = m_fTemp_3;
        }

        /// <summary>
        /// Copies every catalogue packing type into a display list under the same integer key,
        /// carrying the type's name, description and code.
        /// </summary>
        public SortedList<int, CADisplayElementPack> GetDisplayPackTypeList()
        {
            SortedList<int, CADisplayElementPack> packingTypeList = new SortedList<int, CADisplayElementPack>();
            foreach (KeyValuePair<int, CACodeNameDescP> item in this.PackingInfo.ALLPackTypes)
            {
                packingTypeList.Add(item.Key, new CADisplayElementPack(item.Value.Name, item.Value.Desc, item.Value.Code));
            }
            return packingTypeList;
        }

        public SortedList<int, CADisplayElementPack> GetDisplayPackVendorList(string packTypeKey)
        {
            // The string key is wrapped in a temporary CAIntegerVariable through EnumString so
            // that the catalogue can resolve it as an enumeration entry.
            CAIntegerVariable iPackingType = new CAIntegerVariable("PackingType");
            iPackingType.EnumString = packTypeKey;
            return this.PackingInfo.GetDisplayVendors(iPackingType);
        }

        public SortedList<int, CADisplayElementPack> GetDisplayPackMaterialrList(string packTypeKey, string packVendorKey)
        {
            // Same wrapping as for the vendor list, one variable per key, before the catalogue
            // returns the materials valid for that type and vendor.
            CAIntegerVariable iPackingType = new CAIntegerVariable("PackingType");
            iPackingType.EnumString = packTypeKey;
            CAIntegerVariable iPackingVendor = new CAIntegerVariable("PackingVendor");
            iPackingVendor.EnumString = packVendorKey;
            return this.PackingInfo.GetDisplayMaterials(iPackingType, iPackingVendor);
        }

        public SortedList<int, CADisplayElementPack> GetDisplayPackDimensionrList(string packTypeKey, string packVendorKey, string packMaterialKey)
        {
            CAIntegerVariable iPackingType = new CAIntegerVariable("PackingType");
            iPackingType.EnumString = packTypeKey;
            CAIntegerVariable iPackingVendor = new CAIntegerVariable("PackingVendor");
            iPackingVendor.EnumString = packVendorKey;
            CAIntegerVariable iPackingMaterial = new CAIntegerVariable("PackingMaterial");
            iPackingMaterial.EnumString = packMaterialKey;

            // The dimension name list produced by the catalogue is discarded; only the display
            // list is returned.
            AttpsrPackingInfo.NameList names;
            return this.PackingInfo.GetPackDimensions(iPackingType, iPackingVendor, iPackingMaterial, out names);
        }

        private bool CheckPackingRequriedData(CAPackingSectionData caPackSection)
        {
            // Accepts every section unconditionally.
            return true;
        }

        /// <summary>
        /// Runs the engine for all stages of the section and returns their results. Returns null
        /// when no stage could be registered, or when an exception occurs before the result object
        /// exists. Otherwise, "PackMessage_EngineError" is recorded in CallingEngineMessages when
        /// any tray was flagged or a later exception occurred. Plot curves are copied only when
        /// genratePlotResults is true.
        /// </summary>
        public CAPackingSectionResults CallPackingFormAndPlotRoutine(CAPackingSectionData caPackRatingSection, ColumnInternalsData columnData, CAOption colSetting, bool genratePlotResults, bool forDefault = false)
        {
            IntPtr m_PackObj;
            CAPackingSectionResults riResult = null;
            // The engine object is created before the try block; every path through the try
            // releases it in the finally block.
            m_PackObj = TPSR_CreatePRMasterObj();
            Dictionary<int, int> stageNumMap = null;
            try
            {
                SetAllInputDataToEngine(caPackRatingSection, columnData, colSetting, m_PackObj, out stageNumMap, genratePlotResults, forDefault);

                // Results are built whenever at least one stage was registered. This includes a
                // run that stopped at a tray the engine did not report ready.
                if (stageNumMap != null && stageNumMap.Count > 0)
                {
                    riResult = new CAPackingSectionResults(caPackRatingSection);
                    FillResult(riResult, caPackRatingSection, columnData, m_PackObj, stageNumMap, genratePlotResults );

                    //check if the plot data are valid by
                    if (riResult.PackingDiagramSectionData.PackingStageDiagramList != null)
                    {
                        // Stops at the first tray FillResult flagged, so the section gets at most
                        // one engine-error entry however many trays failed.
                        foreach(PackingStageDiagram psd in riResult.PackingDiagramSectionData.PackingStageDiagramList)
                        {
                            if (psd.ReturnData.EngineMessagesOther.Contains("PackMessage_EngineErrorTray"))
                            {
                                riResult.CallingEngineMessages.Add("PackMessage_EngineError");
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // When the exception came before the result object existed, nothing is recorded
                // and null is returned. The Contains check keeps the error entry unique.
                if (riResult != null)
                {
                    if (!riResult.CallingEngineMessages.Contains("PackMessage_EngineError"))
                    {
                        riResult.CallingEngineMessages.Add("PackMessage_EngineError");
                    }
                }
            }
            finally
            {
                ATTPSR_FreePackRatingSection(m_PackObj);
                // Zeroing the local after release leaves no usable handle behind once the method
                // returns.
                m_PackObj = IntPtr.Zero;
            }
            
            return riResult;
        }

        /// <summary>
        /// Registers one engine tray per stage in the section and feeds it packed inputs. Output:
        /// stageNumMap, from real stage number to engine tray index. Return value: false when a
        /// tray or the whole object is not reported ready. The curve counts used are stored in
        /// fields for FillResult.
        /// </summary>
        private bool SetAllInputDataToEngine(CAPackingSectionData caPackRatingSection, ColumnInternalsData columnData, CAOption colSetting,
            IntPtr packObj, out Dictionary<int, int> stageNumMap, bool generatePlot, bool forDefault)
        {            
            // The map is created before the null checks, so null inputs yield an empty map, and
            // CallPackingFormAndPlotRoutine then returns null.
            stageNumMap = new Dictionary<int, int>();
            bool bSuccess = true;
            if (caPackRatingSection == null || columnData == null)
            {
                return bSuccess;
            }

            //check the stage information
            int iTotalStageNumber = caPackRatingSection.EndingStage.Value - caPackRatingSection.StartStage.Value + 1;
            if (columnData.EndStageNumber < caPackRatingSection.EndingStage.Value)
            {
                // Clamps the count to the column's last stage. For example, section 5 to 30 in a
                // column ending at 25 gives 25 − 5 + 1 = 21 stages.
                iTotalStageNumber = columnData.EndStageNumber - caPackRatingSection.StartStage.Value + 1;
            }

            // The base stage's liquid mass flow, doubled below, becomes the ultimate-curve minimum
            // liquid loading for every tray of the section. Stage N sits at Stages[N − 1].
            int baseStage = columnData.GetBaseStageForSizing(caPackRatingSection.StartStage.Value, caPackRatingSection.EndingStage.Value,1);
            double massFlowRate = columnData.Stages[baseStage - 1].MassFlowLiquid.Value;

            for (int i = 0; i < iTotalStageNumber; i++)
            {
                int realStageNumber = caPackRatingSection.StartStage.Value + i;
                CAStage currentStage = columnData.Stages[realStageNumber - 1];

                // The engine assigns its own tray index. Recording it against the real stage lets
                // FillResult query each tray and key its results by real stage number.
                int atttpsr_StageNumber = TPSR_CreateTrayFromPRMasterObj(packObj);

                stageNumMap.Add(realStageNumber, atttpsr_StageNumber);

                //input int
                Dictionary<int, string> dictPropValues_Int;
                Dictionary<int, string> dictPropValues_Real;

                //currently the input data method is copied from XCOL 1.0
                int[] ia_input = this.SetInputArrayIntegerForPackPlot(caPackRatingSection, columnData, colSetting, atttpsr_StageNumber, realStageNumber, out dictPropValues_Int);
                // Both input arrays are rebuilt for each stage, because the real array carries
                // that stage's pressure, flows and physical properties.
                double[] ra_input = SetInputArrayRealForPackPlot(caPackRatingSection, columnData, colSetting, realStageNumber, out dictPropValues_Real);

                // The integer buffer holds 20 four-byte slots (80 bytes) written through
                // copyint32To64 with element size 4; the real buffer holds 40 doubles (320 bytes).
                IntPtr ptr_input = Marshal.AllocHGlobal(4 * IntArrayLength_Input);
                IntPtr ptr_Real_input = Marshal.AllocHGlobal(8 * RealArrayLength_Input);
                CAAttpsrTrayWrapper.copyint32To64(ia_input, ptr_input, ia_input.Length, 4);
                Marshal.Copy(ra_input, 0, ptr_Real_input, ra_input.Length);

                // Defaults for the tray update. Each limit below is replaced by the section's
                // value when that value is not empty.
                int method = 0;
                double minimumPressureDropPerHeight = EngineLimits.Instance.MinimumPressureDropPerHeight.Value;
                double maximumPressureDropPerHeight = 1635;

                int numberOfCurves = _numberOfCurves;
                double minimumLiquidMomentum = 1e-10;
                // For example, a base-stage liquid mass flow of 12 gives a minimum loading of 24
                // for the ultimate curve.
                double ultimateCurveMinLiquidLoading = 2 * massFlowRate;

                int numberOfLFlowValues = _numberOfLFlowVales;
                int numberOfUltimatePoints = 21;

                if (!caPackRatingSection.MinimumPressureDropPerHeight.IsEmpty())
                {
                    minimumPressureDropPerHeight = caPackRatingSection.MinimumPressureDropPerHeight.Value;
                }

                if (!caPackRatingSection.NumberOfCurves.IsEmpty())
                {
                    numberOfCurves = caPackRatingSection.NumberOfCurves.Value;
                }

                if (!caPackRatingSection.MaximumPressureDropPerHeight.IsEmpty())
                {
                    maximumPressureDropPerHeight = caPackRatingSection.MaximumPressureDropPerHeight.Value;
                }

                //here we need to check if the diameter can be set
                if (!caPackRatingSection.MinimumLiquidFlowRatePerArea.IsEmpty() &&
                    !currentStage.DensityLiquid.IsEmpty() &&
                    !caPackRatingSection.Diameter.IsEmpty())
                {
                    // Minimum liquid momentum is the minimum flow per area times liquid density
                    // times the cross-section area πD²/4. For example, 0.001 × 800 × (π × 1 × 1 /
                    // 4) ≈ 0.628. Without all three values, the tiny default remains.
                    minimumLiquidMomentum = caPackRatingSection.MinimumLiquidFlowRatePerArea.Value *
                                            currentStage.DensityLiquid.Value * (
                                            Math.PI * caPackRatingSection.Diameter.Value *
                                            caPackRatingSection.Diameter.Value / 4.0);
                                            
                }

                //this function is injected by me, because the information is not availble in the engine
                this.UpdatePackingPlotParameters(numberOfCurves, numberOfLFlowValues, numberOfUltimatePoints);
                // The call just above stores the curve counts in fields so that FillResult sizes
                // its arrays to what the engine was given. A non-positive minimum is replaced by a
                // tiny fraction of the maximum, e.g. 1e-10 × 1635 = 1.635e-7.
                if (minimumPressureDropPerHeight <= 0)
                {
                    //this is to avoid the exception
                    minimumPressureDropPerHeight = 1e-10 * maximumPressureDropPerHeight;
                }
                // Counts travel as pointer-sized integers, and the buffers hand the packed integer
                // and real inputs to the engine tray just registered.
                TPSR_UpdateTrayForPRMasterObj(packObj, method, atttpsr_StageNumber, ptr_input, ptr_Real_input,
                    minimumPressureDropPerHeight, maximumPressureDropPerHeight, (IntPtr)numberOfCurves, minimumLiquidMomentum,
                    ultimateCurveMinLiquidLoading, (IntPtr)numberOfLFlowValues);

                // Stops at the first tray not reported ready. Later stages are never registered,
                // but the map keeps every stage added so far, including this one.
                if (!TPSR_IsTrayFromPRMasterObjReady(packObj, atttpsr_StageNumber))
                {
                    bSuccess = false;
                    break;
                }
            }

            // Checked even after a break, so the returned flag reflects both the per-tray and the
            // whole-object readiness.
            if (!TPSR_IsAllTraysFromPRMasterObjReady(packObj))
            {
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Stores the counts that FillResult reads when sizing the pressure-drop, liquid-flow,
        /// vapour-flow and ultimate-curve arrays.
        /// </summary>
        private void UpdatePackingPlotParameters(int ndph, int nlflow, int nult)
        {
            _numberOfCurves = ndph;
            _numberOfLFlowVales = nlflow;
            _numberOfUltimatePoints = nult;
        }

        /// <summary>
        /// Fourteen unmanaged buffers, one per hydraulic property, each sized for one double per
        /// tray. InitPoints must run before the pointers are used, and FreePoints releases them.
        /// </summary>
        internal class HydraulicPoints
        {
            internal IntPtr p_LiqMassFlowRate;
            internal IntPtr p_VapMassFlowRate;
            internal IntPtr p_LiqMassDensity;
            internal IntPtr p_VapMassDensity;
            internal IntPtr p_LiqVolFlowRate;
            internal IntPtr p_VapVolFlowRate;
            internal IntPtr p_QR;
            internal IntPtr p_LiqViscosity;
            internal IntPtr p_VapViscosity;
            internal IntPtr p_SurfaceTension;
            internal IntPtr p_FlowParameter;
            internal IntPtr p_Pressure;
            internal IntPtr p_LiqMW;
            internal IntPtr p_VapMW;

            /// <summary>
            /// Each buffer gets 8 bytes per tray; for example, 10 trays give 80 bytes per property
            /// and 1120 bytes in all.
            /// </summary>
            internal void InitPoints(int totTrays)
            {
                p_LiqMassFlowRate = Marshal.AllocHGlobal(8 * totTrays);
                p_VapMassFlowRate = Marshal.AllocHGlobal(8 * totTrays);
                p_LiqMassDensity = Marshal.AllocHGlobal(8 * totTrays);
                p_VapMassDensity = Marshal.AllocHGlobal(8 * totTrays);
                p_LiqVolFlowRate = Marshal.AllocHGlobal(8 * totTrays);
                p_VapVolFlowRate = Marshal.AllocHGlobal(8 * totTrays);
                p_QR = Marshal.AllocHGlobal(8 * totTrays);
                p_LiqViscosity = Marshal.AllocHGlobal(8 * totTrays);
                p_VapViscosity = Marshal.AllocHGlobal(8 * totTrays);
                p_SurfaceTension = Marshal.AllocHGlobal(8 * totTrays);
                p_FlowParameter = Marshal.AllocHGlobal(8 * totTrays);
                p_Pressure = Marshal.AllocHGlobal(8 * totTrays);
                p_LiqMW = Marshal.AllocHGlobal(8 * totTrays);
                p_VapMW = Marshal.AllocHGlobal(8 * totTrays);
            }

            /// <summary>
            /// Releases all fourteen buffers, then zeroes the fields so that no released address
            /// remains stored.
            /// </summary>
            internal void FreePoints()
            {
                Marshal.FreeHGlobal(p_LiqMassFlowRate);
                Marshal.FreeHGlobal(p_VapMassFlowRate);
                Marshal.FreeHGlobal(p_LiqMassDensity);
                Marshal.FreeHGlobal(p_VapMassDensity);
                Marshal.FreeHGlobal(p_LiqVolFlowRate);
                Marshal.FreeHGlobal(p_VapVolFlowRate);
                Marshal.FreeHGlobal(p_QR);
                Marshal.FreeHGlobal(p_LiqViscosity);
                Marshal.FreeHGlobal(p_VapViscosity);
                Marshal.FreeHGlobal(p_SurfaceTension);
                Marshal.FreeHGlobal(p_FlowParameter);
                Marshal.FreeHGlobal(p_Pressure);
                Marshal.FreeHGlobal(p_LiqMW);
                Marshal.FreeHGlobal(p_VapMW);

                p_LiqMassFlowRate = IntPtr.Zero;
                p_VapMassFlowRate = IntPtr.Zero;
                p_LiqMassDensity = IntPtr.Zero;
                p_VapMassDensity = IntPtr.Zero;
                p_LiqVolFlowRate = IntPtr.Zero;
                p_VapVolFlowRate = IntPtr.Zero;
                p_QR = IntPtr.Zero;
                p_LiqViscosity = IntPtr.Zero;
                p_VapViscosity = IntPtr.Zero;
                p_SurfaceTension = IntPtr.Zero;
                p_FlowParameter = IntPtr.Zero;
                p_Pressure = IntPtr.Zero;
                p_LiqMW = IntPtr.Zero;
                p_VapMW = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Reads back each registered tray's outputs into one PackingStageDiagram per stage.
        /// Integer and real arrays are collected by real stage number, a tray is flagged as failed
        /// when its outputs are missing or invalid, and then SetFormResult reduces everything into
        /// section values. Returns without change on empty input.
        /// </summary>
        private void FillResult(CAPackingSectionResults result, CAPackingSectionData caPackRatingSection, ColumnInternalsData columnData,
            IntPtr packObj, Dictionary<int, int> stageMap, bool genratePlotResults)
        {
            //input check
            if (caPackRatingSection == null || columnData == null || stageMap == null || stageMap.Count == 0)
            {
                return;
            }

            //temp input variable
            IntPtr p_Stage = Marshal.AllocHGlobal(IntPtr.Size);
            // Pointer-sized cells handed to the engine: the first carries the ultimate-point
            // count, the others the curve and liquid-flow counts from the last input setup.
            IntPtr p_NumberOfCurves = Marshal.AllocHGlobal(IntPtr.Size);
            IntPtr p_NumberOfLFlowValues = Marshal.AllocHGlobal(IntPtr.Size);

            IntPtr[] p_i_inputArray = new IntPtr[1] { (IntPtr)(_numberOfUltimatePoints) };
            IntPtr[] p_i_inputArray_1 = new IntPtr[1] { (IntPtr)(_numberOfCurves) };
            IntPtr[] p_i_inputArray_2 = new IntPtr[1] { (IntPtr)(_numberOfLFlowVales) };
            Marshal.Copy(p_i_inputArray, 0, p_Stage, p_i_inputArray.Length);
            Marshal.Copy(p_i_inputArray_1, 0, p_NumberOfCurves, p_i_inputArray_1.Length);
            Marshal.Copy(p_i_inputArray_2, 0, p_NumberOfLFlowValues, p_i_inputArray_2.Length);

            //output int array
            Dictionary<int, int[]> iResutlDic = new Dictionary<int, int[]>();

            //output double array
            Dictionary<int, double[]> doubleResutlDic = new Dictionary<int, double[]>();

            // Refreshed by every engine call below. This method only copies from them and never
            // frees them.
            IntPtr p_iArray = IntPtr.Zero;               //int* 
            IntPtr p_rArray = IntPtr.Zero;              //double*
            IntPtr p_PressureDropArray = IntPtr.Zero;         //double*
            IntPtr p_VapVolFlowRateArray = IntPtr.Zero;       //double*
            IntPtr p_LiqVolFlowRateArray = IntPtr.Zero;       //double*
            IntPtr p_FlowVaporOut = IntPtr.Zero;               //double*
            IntPtr p_FlowLiqOut = IntPtr.Zero;                 //double*
            IntPtr p_iMessages = IntPtr.Zero;            //int*

            // Each tray is queried by its engine index (item.Value), while all stored results use
            // the real stage number (item.Key).
            foreach (KeyValuePair<int, int> item in stageMap)
            {
                //update result
                TPSR_GetTrayInfoForPRMasterObj(packObj, item.Value, out p_iArray, out p_rArray, p_NumberOfCurves, out p_PressureDropArray, p_NumberOfLFlowValues,
                    out p_LiqVolFlowRateArray, out p_VapVolFlowRateArray, p_Stage, out p_FlowLiqOut, out p_FlowVaporOut, out p_iMessages);

                // Fresh arrays for every stage, so each diagram keeps its own data. Without plot
                // generation the curve arrays stay all zeros.
                int[] iOut = new int[this.IntArrayLength_Output];
                double[] rOut = new double[this.RealArrayLength_Output];
                double[] pdrop = new double[_numberOfCurves];
                double[] flowLout = new double[_numberOfLFlowVales];
                double[] flowVout = new double[_numberOfLFlowVales * _numberOfCurves];
                double[] flowLTemp = new double[_numberOfUltimatePoints];
                double[] flowVTemp = new double[_numberOfUltimatePoints];


                // Sized by the engine's message-array constant, and left all zeros when the engine
                // returns no message pointer.
                IntPtr[] iPMessageOut = new IntPtr[ATTPSREngine.PR_TRAY_MESSAGE_SIZE];
                //First, get the messages
                if (p_iMessages != IntPtr.Zero)
                {
                    Marshal.Copy(p_iMessages, iPMessageOut, 0, iPMessageOut.Length);
                }

                bool anliResultFailed = false;

                // Integer outputs arrive pointer-width, so they are copied as IntPtr and narrowed
                // to int. A missing array marks the tray as failed.
                if (p_iArray != IntPtr.Zero)
                {
                    IntPtr[] iPOut = new IntPtr[this.IntArrayLength_Output];
                    Marshal.Copy(p_iArray, iPOut, 0, iOut.Length);
                    ArrayCopy(iPOut, ref iOut, iOut.Length);
                    iResutlDic.Add(item.Key, iOut);
                }
                else
                {
                    anliResultFailed = true;
                }
                if (p_rArray != IntPtr.Zero)
                {
                    Marshal.Copy(p_rArray, rOut, 0, rOut.Length);
                    doubleResutlDic.Add(item.Key, rOut);
                }
                else
                {
                    anliResultFailed = true;
                }

                // The same flag is written for every stage, reflecting whether curves were
                // requested at all.
                result.PackingDiagramSectionData.HasPlotData = genratePlotResults;

                if (genratePlotResults)
                {
                    // All six pointers must be present, or the curve arrays keep their zeros.
                    if (p_PressureDropArray != IntPtr.Zero && p_LiqVolFlowRateArray != IntPtr.Zero && p_VapVolFlowRateArray != IntPtr.Zero
                    && p_FlowVaporOut != IntPtr.Zero && p_FlowLiqOut != IntPtr.Zero && p_Stage != IntPtr.Zero)
                    {
                        Marshal.Copy(p_PressureDropArray, pdrop, 0, pdrop.Length);
                        Marshal.Copy(p_LiqVolFlowRateArray, flowLout, 0, flowLout.Length);
                        // The vapour-flow block holds one value per curve per liquid-flow point,
                        // e.g. 5 × 20 = 100.
                        Marshal.Copy(p_VapVolFlowRateArray, flowVout, 0, _numberOfLFlowVales * _numberOfCurves);
                        Marshal.Copy(p_FlowVaporOut, flowVTemp, 0, flowVTemp.Length);
                        Marshal.Copy(p_FlowLiqOut, flowLTemp, 0, flowLTemp.Length);
                        Marshal.Copy(p_Stage, p_i_inputArray, 0, p_i_inputArray.Length);
                    }
                }

                PackingStageDiagram stageDiagram = new PackingStageDiagram();
                stageDiagram.StageNumber = item.Key;
                stageDiagram.ReturnData = new PackingPlotReturnData();
                stageDiagram.ReturnData.PressureDropValues = pdrop;
                // ToArray makes a separate copy, so later changes to PressureDropValues leave the
                // original values intact.
                stageDiagram.ReturnData.PressureDropValuesOriginal = pdrop.ToArray();
                stageDiagram.ReturnData.LiquidFlowValues = flowLout;

                //need to convert the messages IntPtr to int
                int[] intMessges = new int[iPMessageOut.Length];
                this.ArrayCopy(iPMessageOut, ref intMessges, intMessges.Length);
                stageDiagram.ReturnData.EngineMessages = intMessges;

                stageDiagram.ReturnData.VaporFlowValuesSource = flowVout;
                stageDiagram.ReturnData.NumberOfCurves = _numberOfCurves;
                stageDiagram.ReturnData.NumberOfLFlowVales = _numberOfLFlowVales;
                stageDiagram.ReturnData.UltimateCapacityCurveLiquidValues = flowLTemp;
                stageDiagram.ReturnData.UltimateCapacityCurveVaporValues = flowVTemp;
                // The first and last liquid-flow points become the diagram's bounds. Both are 0
                // when plot data were not generated.
                stageDiagram.ReturnData.MinimumLiquidFlow = flowLout[0];
                stageDiagram.ReturnData.MaximumLiquidFlow = flowLout[flowLout.Length - 1];

                CAStage current = columnData.Stages[item.Key - 1];
                // The stage's own liquid and vapour mass flows form the operating point drawn on
                // the diagram.
                stageDiagram.ReturnData.OperationPointX = current.MassFlowLiquid.Value;
                stageDiagram.ReturnData.OperationPointY = current.MassFlowVapor.Value;
                result.PackingDiagramSectionData.PackingStageDiagramList.Add(stageDiagram);
                // Real output slots 20 to 27 carry densities and flow-to-flux coefficients. The
                // diagram is already in the list, and the values are visible through the same
                // reference.
                stageDiagram.ReturnData.LiquidMassDensityFromStage = rOut[20];
                stageDiagram.ReturnData.VaporMassDensityToStage = rOut[21];
                stageDiagram.ReturnData.LiquidFlowToVolFluxCoef = rOut[22];
                stageDiagram.ReturnData.LiquidFlowToMassFluxCoef = rOut[23];
                stageDiagram.ReturnData.LiquidFlowToVolFluxPerAreaCoef = rOut[24];
                stageDiagram.ReturnData.VaporFlowToVolFluxCoef = rOut[25];
                stageDiagram.ReturnData.VaporFlowToMassFluxCoef = rOut[26];
                stageDiagram.ReturnData.VaporFlowToVolFluxPerAreaCoef = rOut[27];

                if (!caPackRatingSection.WarningStatusToLimit.IsEmpty())
                {
                    stageDiagram.ReturnData.WarningStatusLimit = caPackRatingSection.WarningStatusToLimit.Value;
                }

                // Diameter in slot 0 and pressure drop in slot 5 decide validity below.
                double TrayDiameter = rOut[0];
                double pressureDrop = rOut[5];

                // Slot 4 equal to 1 clears the failed flag even when output arrays were missing.
                // Otherwise an invalid diameter or pressure drop sets the flag, and if neither
                // applies the flag from the pointer checks stands.
                if (stageDiagram.ReturnData.EngineMessages != null && stageDiagram.ReturnData.EngineMessages.Length > 0 && stageDiagram.ReturnData.EngineMessages[4] == 1)
                {
                    //the ceiling pressure drop has been calculated, even if the TP lost, the data should be shown. 
                    anliResultFailed = false;
                }
                else if (TrayDiameter >= GlobalConstants.ProcessInvalidValue || pressureDrop >= GlobalConstants.ProcessInvalidValue)
                {
                    anliResultFailed = true;
                }

                // This marker string is what CallPackingFormAndPlotRoutine, PulbishEngineMessages
                // and HandleCallingEngineMessage look for to detect a failed tray.
                if (anliResultFailed)
                {
                    //mark this plot data is invalid
                    //For indication the Engine fail
                    stageDiagram.ReturnData.EngineMessagesOther.Add(@"PackMessage_EngineErrorTray");
                }
            }

            Marshal.FreeHGlobal(p_Stage);
            Marshal.FreeHGlobal(p_NumberOfCurves);
            Marshal.FreeHGlobal(p_NumberOfLFlowValues);

            // Section-level values come from real slots 28 and 29 of the first stage enumerated
            // from the map. If that stage returned no real array, the lookup throws
            // KeyNotFoundException, and the caller's catch records an engine error.
            int firstStage = stageMap.First().Key;
            result.PackingDiagramSectionData.MinimumLiquidRate = doubleResutlDic[firstStage][28];
            result.PackingDiagramSectionData.ApproximatePresDropPerHeight = doubleResutlDic[firstStage][29];

            //generate the table result
            SetFormResult(result, caPackRatingSection, columnData, iResutlDic, doubleResutlDic);
        }

        /// <summary>
        /// Reduces per-stage real outputs into hydraulic rows keyed by stage and section results:
        /// maxima of diameter, HETP, approach to flood, Cs, Fs and holdup; sums of pressure drop
        /// and head loss; packing height and averages.
        /// </summary>
        private void SetFormResult(CAPackingSectionResults rResult, CAPackingSectionData caPackRatingSection, ColumnInternalsData columnData, 
            Dictionary<int, int[]> intResutlDic, Dictionary<int, double[]> doubleResutlDic)
        {

            // All maxima start at zero, so negative stage values never raise them and an empty
            // dictionary leaves zeros.
            double maxTrayDiameter = 0;
            double maxHetp = 0;
            double maxFrac = 0;

            double maximumFractionalCapacityL = 0;
            double maximumLiquidSuperficialVelocity = 0;
            double maximumStageLiquidHoldup = 0;
            double sumWaveAmp = 0;
            double sectionHeight = 0;
            double maxFs = 0;
            double maxCs = 0;
            double maximumApproachToSystemLimit = 0;

            int trayNumberWithMaxFrac = 0;

            double sumStagePressureDrop = 0;
            double sumStagePressureDropFrictionalOnly = 0;

            // Integer outputs are not read here; only the real arrays feed the results.
            foreach (KeyValuePair<int, double[]> item in doubleResutlDic)
            {
                int currentStageNumber = item.Key;
                CAStage current = columnData.Stages[currentStageNumber - 1];
                CAPackingHydraulicData hydraulicResult = new CAPackingHydraulicData(current);
                rResult.HydraulicResults.Add(currentStageNumber, hydraulicResult);

                double trayDiameter = item.Value[0];
                if (trayDiameter > maxTrayDiameter)
                {
                    maxTrayDiameter = trayDiameter;
                }

                // HETP comes from slot 9.
                double hetp = item.Value[9];
                hydraulicResult.StageHETP.Value = hetp;
                if (hetp > maxHetp)
                {
                    maxHetp = hetp;
                }

                // The running maximum HETP, not the stage's own value, is added to the cumulative
                // height. For HETPs 0.5, 0.4, 0.6 the heights are 0.5, 1.0, 1.6.
                sectionHeight += maxHetp;
                hydraulicResult.StagePackHeight.Value = sectionHeight;

                double dActualStagePresDrop = item.Value[5];
                // Pressure drop divided by liquid density and 9.81 m/s² gives a liquid head. For
                // example, 981 Pa over 1000 kg/m³ adds 0.1 m to the head-loss total.
                sumWaveAmp += dActualStagePresDrop / current.DensityLiquid.Value / 9.81;

                sumStagePressureDrop += dActualStagePresDrop;
                hydraulicResult.StagePressureDrop.Value = dActualStagePresDrop;
                // Slot 30 holds pressure drop per height. Times the stage HETP, it adds that
                // stage's frictional drop to the frictional sum.
                hydraulicResult.StagePressureDropPerHeight.Value = item.Value[30];
                sumStagePressureDropFrictionalOnly += item.Value[30] * hetp;

                double dActualStageLiquidLoading = item.Value[10];
                hydraulicResult.StageLiquidHoldUp.Value = dActualStageLiquidLoading;
                if (dActualStageLiquidLoading > maximumStageLiquidHoldup)
                {
                    maximumStageLiquidHoldup = dActualStageLiquidLoading;
                }

                double dActualVL = item.Value[12];
                hydraulicResult.StageLiquidVelocity.Value = dActualVL;
                if (dActualVL > maximumLiquidSuperficialVelocity)
                {
                    maximumLiquidSuperficialVelocity = dActualVL;
                }

                // Strictly greater keeps the first stage enumerated when two stages tie for the
                // largest approach to flood.
                double dActualFrac = item.Value[8];
                hydraulicResult.ApproachToFloodLV.Value = dActualFrac;
                if (dActualFrac > maxFrac)
                {
                    maxFrac = dActualFrac;
                    trayNumberWithMaxFrac = currentStageNumber;
                }

                //get Cs
                double dActualCs = item.Value[6];
                hydraulicResult.Cs.Value = dActualCs;
                // Same slot 6 value as dActualCs, tracked for the section maximum.
                if (maxCs < item.Value[6])
                {
                    maxCs = item.Value[6];
                }

                hydraulicResult.Fs.Value = item.Value[15];
                if (hydraulicResult.Fs.Value > maxFs)
                {
                    maxFs = hydraulicResult.Fs.Value;
                }

                // Slot 16 is scaled by 100, e.g. 0.8 becomes 80.
                hydraulicResult.ApproachToSystemLimit.Value = item.Value[16] * 100;
                if (hydraulicResult.ApproachToSystemLimit.Value > maximumApproachToSystemLimit)
                {
                    maximumApproachToSystemLimit = hydraulicResult.ApproachToSystemLimit.Value;
                }

                hydraulicResult.ApproachToFloodL.Value = item.Value[17];
                if (hydraulicResult.ApproachToFloodL.Value > maximumFractionalCapacityL)
                {
                    maximumFractionalCapacityL = hydraulicResult.ApproachToFloodL.Value;
                }

                //get Cl
                hydraulicResult.Cl.Value = item.Value[18];
            }

            rResult.HETP.Value = maxHetp;

            rResult.MaximumFractionalCapacity.Value = maxFrac;
            // The flood percentage and stage number are set only when the maximum is not the
            // invalid marker. Otherwise they keep their earlier values.
            if (maxFrac != GlobalConstants.ProcessInvalidValue)
            {
                rResult.MaximumFloodingPercent.Value = maxFrac;
                rResult.TrayNumberWithMaxFlooding.Value = trayNumberWithMaxFrac;
            }
            rResult.Diameter.Value = maxTrayDiameter;

            rResult.MaximumStageLiquidHoldup.Value = maximumStageLiquidHoldup;
            rResult.MaxLliquidSuperficialVelocity.Value = maximumLiquidSuperficialVelocity;

            rResult.MaximumFractionalCapacityL.Value = maximumFractionalCapacityL;

            rResult.MaximumFsBasedOnNetArea.Value = maxFs;
            rResult.MaximumApproachToSystemLimit.Value = maximumApproachToSystemLimit;
            rResult.SectionPressureDrop.Value = sumStagePressureDrop;
            rResult.TotalPressureDrop_HeadLoss.Value = sumWaveAmp;
            rResult.MaximumCapacityFactor.Value = maxCs;

            // Packing height is the largest HETP times the stage count, e.g. 0.5 × 10 = 5.0, so
            // every stage is given the tallest stage's height.
            if (maxHetp != GlobalConstants.ProcessInvalidValue)
            {
                rResult.PackingHeight.Value = maxHetp * doubleResutlDic.Count;
            }
            if (!rResult.Diameter.IsEmpty())
            {
                // Area πD²/4 with a fixed π; a diameter of 2 gives about 3.1416.
                rResult.CrossSectionArea.Value = 3.1415926 * rResult.Diameter.Value * rResult.Diameter.Value / 4;
            }

            if (!rResult.SectionPressureDrop.IsEmpty() && !rResult.PackingHeight.IsEmpty())
            {
                // For example, stage drops of 100 and 120 over a height of 1.0 give an average of
                // 220 per unit height. The frictional average uses the slot-30 sum over the same
                // height.
                rResult.AveragePressureDropPerHeight.Value = (rResult.SectionPressureDrop.Value / rResult.PackingHeight.Value);
                rResult.AveragePressureDropPerHeightFrictional.Value = sumStagePressureDropFrictionalOnly / rResult.PackingHeight.Value;
            }
        }

        /// <summary>
        /// Packs the 20-slot integer input for one engine tray: fixed option codes, the stage count
        /// and engine tray index, pressure-drop method, packing identity, vendor and correlation
        /// flags. caPropValues records the PropertyInfomaiton text of each slot taken from a
        /// section variable.
        /// </summary>
        private int[] SetInputArrayIntegerForPackPlot(CAPackingSectionData caPackRatingSection, ColumnInternalsData columnData,
            CAOption colSetting, int atttpsr_StageNumber, int realStageNumber, out Dictionary<int, string> caPropValues)
        {
            caPropValues = new Dictionary<int, string>();
            int[] ia_input = new int[IntArrayLength_Input];
            for (int i = 0; i < ia_input.Length; i++)
            {
                // Every slot starts at this fill value, which stays only in slots not assigned
                // below; with 20 slots all of 0 to 19 are assigned.
                ia_input[i] = 99999999;
            }

            // Slots 0, 1, 4 and 5 carry fixed values sent for every tray.
            ia_input[0] = 11;
            ia_input[1] = 1;
            // Slot 2 counts the section's full stage range; slot 3 holds the engine tray index
            // plus one, e.g. index 0 becomes 1.
            ia_input[2] = caPackRatingSection.EndingStage.Value - caPackRatingSection.StartStage.Value + 1;
            ia_input[3] = atttpsr_StageNumber + 1;
            ia_input[4] = 2;
            ia_input[5] = 0;

            ia_input[6] = caPackRatingSection.PressureDropMethod.Value;
            caPropValues.Add(6, caPackRatingSection.PressureDropMethod.PropertyInfomaiton());

            //Consider vapor flow static head in pressure drop calculation
            //not neeed, this is only reserved for LanroVex
            if (colSetting.IncludeStaticVaporHeadPDCalc)
            {
                // Slot 7 is 1 or 0 according to the static vapour head setting of the column
                // options.
                ia_input[7] = 1;
            }
            else
            {
                ia_input[7] = 0;
            }

            //packing type
            ia_input[8] = caPackRatingSection.PackingType.Value; //packing type
            caPropValues.Add(8, caPackRatingSection.PackingType.PropertyInfomaiton());

            //packing size
            ia_input[9] = caPackRatingSection.PackingDimension.Value;
            caPropValues.Add(9, caPackRatingSection.PackingDimension.PropertyInfomaiton());

            //packing material
            ia_input[10] = caPackRatingSection.PackingMaterial.Value;
            caPropValues.Add(10, caPackRatingSection.PackingMaterial.PropertyInfomaiton());

            //Packing vendor
            int vendorValue = caPackRatingSection.PackingVendor.Value;
            // The dictionary records the vendor as stored in the section, while slot 11 may
            // receive the remapped value.
            caPropValues.Add(11, caPackRatingSection.PackingVendor.PropertyInfomaiton());

            if (caPackRatingSection.PackingVendor.Value == 2)
            {
                // for packing vendor other than Sulzer 
                // use value 3 to bypass sulzer specific calculation in the engine
                vendorValue = 3;
            }
            // Vendor 2 is sent as 3; every other vendor value passes through unchanged.
            ia_input[11] = vendorValue;

            //Packing effecincy
            ia_input[12] = 2;

            //Packing channeling methods
            ia_input[13] = 2;

            //LFLOOD
            ia_input[14] = colSetting.PackingDB.Value; //not neeed, this is only reserved for LanroVex

            //OLD_SULZER_CORRELATION
            ia_input[15] = caPackRatingSection.OldSulzerCorrelation.Value;

            //reserve for future
            ia_input[16] = 0;
            // Slots 16 to 19 are sent as zero.
            ia_input[17] = 0;
            ia_input[18] = 0;
            ia_input[19] = 0;

            return ia_input;
        }

        /// <summary>
        /// Packs the 40-slot real input for one stage: diameter, HETP, factors, capacity option,
        /// stage pressure, flows and physical properties, packing factor and Stichlmair data. Slots
        /// whose source is empty keep ProcessInvalidValue, and caPropValues maps each written slot
        /// to its source variable's PropertyInfomaiton text.
        /// </summary>
        private double[] SetInputArrayRealForPackPlot(CAPackingSectionData caPackRatingSection, ColumnInternalsData columnData, CAOption colSetting,
           int realStageNumber, out Dictionary<int, string> caPropValues)
        {
            caPropValues = new Dictionary<int, string>();

            int numberOfStagres = caPackRatingSection.EndingStage.Value - caPackRatingSection.StartStage.Value + 1;
            double[] ra_input = new double[RealArrayLength_Input];
            for (int i = 0; i < ra_input.Length; i++)
            {
                // Default for every slot not written below, including 7 to 11, 22, 23, 27 to 30
                // and 34 to 39.
                ra_input[i] = GlobalConstants.ProcessInvalidValue;
            }

            // Stage N is read from Stages[N − 1].
            CAStage currentStage = columnData.Stages[realStageNumber - 1];
            if (!caPackRatingSection.Diameter.IsEmpty())
            {
                ra_input[0] = caPackRatingSection.Diameter.Value;
                caPropValues.Add(0, caPackRatingSection.Diameter.PropertyInfomaiton());
            }

            //Packing HETP
            if (((short)(caPackRatingSection.PackHeightType) == (short)(PackHeightType.SectionHETP)) && !caPackRatingSection.HETP.IsEmpty())
            {
                ra_input[1] = caPackRatingSection.HETP.Value;
                caPropValues.Add(1, caPackRatingSection.HETP.PropertyInfomaiton());
            }
            else if (caPackRatingSection.PackHeightType == PackHeightType.SectionPackHeight && !caPackRatingSection.PackingHeight.IsEmpty())
            {
                // The section height is spread evenly over the full section range, e.g. 10 over 5
                // stages sends an HETP of 2.
                double currentHEPT = caPackRatingSection.PackingHeight.Value / numberOfStagres;

                
                ra_input[1] = currentHEPT;
                caPropValues.Add(1, caPackRatingSection.PackingHeight.PropertyInfomaiton());
            }

            //System foaming factor
            if (!caPackRatingSection.SystemFoamingFactor.IsEmpty())
            {
                ra_input[2] = caPackRatingSection.SystemFoamingFactor.Value;
                caPropValues.Add(2, caPackRatingSection.SystemFoamingFactor.PropertyInfomaiton());
            }

            if (!caPackRatingSection.OverDesignFactor.IsEmpty())
            {
                ra_input[3] = caPackRatingSection.OverDesignFactor.Value;
                caPropValues.Add(3, caPackRatingSection.OverDesignFactor.PropertyInfomaiton());
            }

            //Aspen only needs the approach to the flooding of maximum capacity stage
            //or the given design factor

            //Flooding approach of maximum capacity stage (Sizing)
            if (((int)caPackRatingSection.PackCapacityOption == (int)PackCapacityOptionEnum.FloodingApproach)
                && !caPackRatingSection.FloodingApproachToMaxCapacity.IsEmpty())
            {
                // The capacity option chooses between slot 4 (flooding approach) and slot 6
                // (design capacity factor); at most one of them is written. Slot 5 below is
                // independent of the option.
                ra_input[4] = caPackRatingSection.FloodingApproachToMaxCapacity.Value;
                caPropValues.Add(4, caPackRatingSection.FloodingApproachToMaxCapacity.PropertyInfomaiton());
            }
            else if (caPackRatingSection.PackCapacityOption == PackCapacityOptionEnum.DesignCapacityFactor
                && !caPackRatingSection.DesignCapacityFactor.IsEmpty())
            {
                ra_input[6] = caPackRatingSection.DesignCapacityFactor.Value; 
                caPropValues.Add(6, caPackRatingSection.DesignCapacityFactor.PropertyInfomaiton());
            }

            //Flooding Approach
            if (!caPackRatingSection.CapacityFactorFlooding.IsEmpty())
            {
                ra_input[5] = caPackRatingSection.CapacityFactorFlooding.Value;
                caPropValues.Add(5, caPackRatingSection.CapacityFactorFlooding.PropertyInfomaiton());
            }
            
            if (currentStage.Pressure.IsEmpty())
            {
                // An empty stage pressure is replaced by a fixed fallback, and that slot is not
                // recorded in the dictionary.
                ra_input[12] = 5000;
            }
            else
            {
                ra_input[12] = currentStage.Pressure.Value;
                caPropValues.Add(12, currentStage.Pressure.PropertyInfomaiton());
            }
            
            // Slots 13 to 21 are copied from the stage whether or not each property is empty.
            ra_input[13] = currentStage.MassFlowLiquid.Value;
            ra_input[14] = currentStage.MassFlowVapor.Value;
            ra_input[15] = currentStage.MoleWeightLiquid.Value; 
            ra_input[16] = currentStage.MoleWeightVapor.Value; 
            ra_input[17] = currentStage.DensityLiquid.Value; 
            ra_input[18] = currentStage.DensityVapor.Value; 
            ra_input[19] = currentStage.ViscosityLiquid.Value;
            ra_input[20] = currentStage.ViscosityVapor.Value; 
            ra_input[21] = currentStage.SurfaceTension.Value;


            caPropValues.Add(13, currentStage.MassFlowLiquid.PropertyInfomaiton());
            caPropValues.Add(14, currentStage.MassFlowVapor.PropertyInfomaiton());
            caPropValues.Add(15, currentStage.MoleWeightLiquid.PropertyInfomaiton());
            caPropValues.Add(16, currentStage.MoleWeightVapor.PropertyInfomaiton());
            caPropValues.Add(17, currentStage.DensityLiquid.PropertyInfomaiton());
            caPropValues.Add(18, currentStage.DensityVapor.PropertyInfomaiton());
            caPropValues.Add(19, currentStage.ViscosityLiquid.PropertyInfomaiton());
            caPropValues.Add(20, currentStage.ViscosityVapor.PropertyInfomaiton());
            caPropValues.Add(21, currentStage.SurfaceTension.PropertyInfomaiton());

            

            //packing factor, usually needs not to be updated, because we set it
            //the first part of input starts from 24
            ra_input[24] = caPackRatingSection.PackingFactor.Value;
            caPropValues.Add(24, caPackRatingSection.PackingFactor.PropertyInfomaiton());

            if (!caPackRatingSection.StichlmairSurfaceArea.IsEmpty())
            {
                ra_input[25] = caPackRatingSection.StichlmairSurfaceArea.Value;
                caPropValues.Add(25, caPackRatingSection.StichlmairSurfaceArea.PropertyInfomaiton());
            }

            if (!caPackRatingSection.StichlmairVoidFraction.IsEmpty())
            {
                ra_input[26] = caPackRatingSection.StichlmairVoidFraction.Value;
                caPropValues.Add(26, caPackRatingSection.StichlmairVoidFraction.PropertyInfomaiton());
            }

            if (!caPackRatingSection.StichlmairConstant_1.IsEmpty())
            {
                ra_input[31] = caPackRatingSection.StichlmairConstant_1.Value;
                caPropValues.Add(31, caPackRatingSection.StichlmairConstant_1.PropertyInfomaiton());
            }

            if (!caPackRatingSection.StichlmairConstant_2.IsEmpty())
            {
                ra_input[32] = caPackRatingSection.StichlmairConstant_2.Value;
                caPropValues.Add(32, caPackRatingSection.StichlmairConstant_2.PropertyInfomaiton());
            }

            if (!caPackRatingSection.StichlmairConstant_3.IsEmpty())
            {
                ra_input[33] = caPackRatingSection.StichlmairConstant_3.Value;
                caPropValues.Add(33, caPackRatingSection.StichlmairConstant_3.PropertyInfomaiton());
            }

            return ra_input;
        }

        /// <summary>
        /// Label placed before {0} in single-stage texts.
        /// </summary>
        private string MessageTray
        {
            get
            {
                return _MessageTray;
            }
        }

        /// <summary>
        /// Label used instead when a merged message lists more than one stage.
        /// </summary>
        private string MessageTrays
        {
            get
            {
                return _MessageTrays;
            }
        }

        protected ISimulatorCADataProvider SimulatorDataProvider
        {
            get
            {
                // Resolved again on every read, so each message receives the container's current
                // registration.
                return this._UnityContainer.Resolve<ISimulatorCADataProvider>();
            }
        }

        /// <summary>
        /// Converts the message codes stored in each stage diagram into CAMessage entries.
        /// Tray-type codes are grouped across stages for merged texts, and codes of failed trays
        /// are filtered. The section-level min/max pressure-drop, close-to-limit and calling-engine
        /// handlers run next, then the collected entries are added, and finally the manager
        /// publishes for sConfigOption and sectionKey.
        /// </summary>
        internal  void PulbishEngineMessages(ColumnInternalsData columnData, CAPackingSectionData sectionData, CAPackingSectionResults secrResult, string sConfigOption, string sectionKey)
        {
            //this contains the all possible messages
            Dictionary<string, Tuple<string, List<int>, EngineMessage>> messagesToMessageManager = new Dictionary<string, Tuple<string, List<int>, EngineMessage>>();
            // trayMessagesToMessageManager maps each stage-suffixed key to its stage; tryMessages
            // groups stages under the base key for merging; trayNumList records base keys that had
            // tray messages.
            Dictionary<string, int> trayMessagesToMessageManager = new Dictionary<string, int>();
            Dictionary<string, Tuple<List<int>, EngineMessage>> tryMessages = new Dictionary<string, Tuple<List<int>, EngineMessage>>();
            List<string> trayNumList = new List<string>();
            foreach (PackingStageDiagram rData in secrResult.PackingDiagramSectionData.PackingStageDiagramList)
            {
                bool checkMinPressureFailed = false;
                // Set when FillResult marked this stage as failed.
                if (rData.ReturnData.EngineMessages != null && rData.ReturnData.EngineMessagesOther.Count > 0 &&
                    rData.ReturnData.EngineMessagesOther.Contains("PackMessage_EngineErrorTray"))
                {
                    //mark this plot data is invalid
                    //For indication the Engine fail
                    checkMinPressureFailed = true;
                }

                bool shouldIgnoreOtherThanCeilingPressruemessage = false;
                // Codes 1, 3 or 4 in slot 4 make this stage drop errors and warnings from every
                // other slot.
                if (rData.ReturnData.EngineMessages[4] == 1
                    || rData.ReturnData.EngineMessages[4] == 3
                    || rData.ReturnData.EngineMessages[4] == 4)
                {
                    //if the max pressure drop failed, the engine does not calculate any warning message, so we only handle the failed message
                    shouldIgnoreOtherThanCeilingPressruemessage = true;
                }

                //then we handle all of the errors
                for (int i = 0; i < rData.ReturnData.EngineMessages.Length; i++)
                {
                    int iGetMessage = rData.ReturnData.EngineMessages[i];

                    // Only values from 1 to 99999 count as message codes; zero and larger values
                    // are skipped.
                    if (iGetMessage <= 99999 && iGetMessage > 0)
                    {
                        // The slot index plus one forms the key, e.g. code 1 in slot 5 gives
                        // "PackMessage_6_1".
                        int packingType = i + 1;

                        //generate key for the message
                        string messageKey = string.Format("PackMessage_{0}_{1}", packingType, iGetMessage);
                        EngineMessage message = ResourceHelper.GetPackingEngineMessage(packingType, iGetMessage);

                        if (message != null)
                        {
                            
                            //filter out all of the failed-message if the omtu or min pd isn't calculted
                            if (CAMessageHelper.PackingMessageTypeMap.ContainsKey(message.MessageResourceKey))
                            {
                                // Filtering applies only to resource keys with a known type.
                                // Errors and warnings are dropped for failed stages, and also for
                                // slots other than 4 when slot 4 holds codes 1, 3 or 4.
                                MessageType messageType = CAMessageHelper.PackingMessageTypeMap[message.MessageResourceKey];
                                //if the ceiling pressure drop is calculated, then we will ignore such kind of error and warnning message
                                if ((checkMinPressureFailed && (messageType == MessageType.Error || messageType == MessageType.Warning))
                                    || (shouldIgnoreOtherThanCeilingPressruemessage && (messageType == MessageType.Error || messageType == MessageType.Warning) && i!= 4))
                                {
                                    continue;
                                }
                            }
                            

                            // Tray-type messages add this stage to their group, then continue
                            // under a stage-suffixed key such as "PackMessage_6_1_12". Each stage
                            // therefore gets its own entry alongside the merged one built later
                            // under the base key.
                            if (message.MessageType == EngineTrayMessageType.Tray)
                            {
                                if (!tryMessages.ContainsKey(messageKey))
                                {
                                    tryMessages.Add(messageKey, new Tuple<List<int>, EngineMessage>(new List<int>(), message));
                                }

                                tryMessages[messageKey].Item1.Add(rData.StageNumber);

                                //in this case, we need to show the merged tray
                                trayNumList.Add(messageKey);

                                messageKey = messageKey + "_" + rData.StageNumber.ToString();
                                trayMessagesToMessageManager.Add(messageKey, rData.StageNumber);
                            }

                            // For other messages, the first stage reaching a key wins and later
                            // stages with the same code are skipped. Entries are stored only when
                            // the resource key has a known message type.
                            if (!messagesToMessageManager.ContainsKey(messageKey))
                            {
                                List<CARealVariable> sourceRealData = new List<CARealVariable>();
                                string strMessage = SetEngineMessageWithData(columnData, sectionData, secrResult, message, rData.StageNumber, MessageTray + " {0}", sourceRealData);
                                
                                List<int> stageNumbers = new List<int>();
                                stageNumbers.Add(rData.StageNumber);
                                if (CAMessageHelper.PackingMessageTypeMap.ContainsKey(message.MessageResourceKey))
                                {
                                    message.SourceRealData = sourceRealData;
                                    messagesToMessageManager.Add(messageKey, new Tuple<string, List<int>, EngineMessage>(strMessage, stageNumbers, message));
                                }
                            }
                        }
                    }
                }
            }

            //Second, deal with the merged tray number
            foreach (KeyValuePair<string, Tuple<List<int>, EngineMessage>> item in tryMessages)
            {
                // Builds one merged entry per base key. Groups covering several stages use a clone
                // whose resource key gains "_Multiple" and whose text comes from PackingResources,
                // while single-stage groups reuse the original message.
                if (trayNumList.Contains(item.Key))
                {
                    string msgKey = item.Value.Item2.MessageResourceKey;
                    string trayNumberString = MessageTray + " ";
                    
                    //generate tray list
                    EngineMessage mergedMessage = null;
                    if (item.Value.Item1.Count > 1)
                    {
                        trayNumberString = MessageTrays + " ";

                        mergedMessage = item.Value.Item2.Clone() as EngineMessage;
                        mergedMessage.MessageResourceKey = mergedMessage.MessageResourceKey + "_Multiple";

                        mergedMessage.Message = PackingResources.ResourceManager.GetString(mergedMessage.MessageResourceKey);
                    }

                    //in the case we did not create the mergedMessage
                    if (mergedMessage == null)
                    {
                        mergedMessage = item.Value.Item2;
                    }

                    List<int> stageNumbers = new List<int>();
                    // The group's stage list is copied, so the stored entry does not share the
                    // list held in tryMessages.
                    for (int j = 0; j < item.Value.Item1.Count; j++)
                    {
                        stageNumbers.Add(item.Value.Item1[j]);
                    }

                    if (CAMessageHelper.PackingMessageTypeMap.ContainsKey(msgKey))
                    {
                        List<CARealVariable> sourceRealData = new List<CARealVariable>();
                        // The text is formatted for the group's first stage, with the single or
                        // plural label before the placeholder.
                        string strMessage = SetEngineMessageWithData(columnData, sectionData, secrResult, mergedMessage, item.Value.Item1[0], trayNumberString + @"{0}", sourceRealData);

                        mergedMessage.SourceRealData = sourceRealData;
                        messagesToMessageManager.Add(item.Key, new Tuple<string, List<int>, EngineMessage>(strMessage, stageNumbers, mergedMessage));
                    }
                }
            }

            //third handle the section level message
            //here is the approach limit messages
            HandleMinDPFailedMessage(sectionData, secrResult, columnData, sConfigOption, sectionKey);
            // These handlers add their messages straight to the manager, before the collected
            // engine entries below.
            HandleMaxDPFailedMessage(sectionData, secrResult, columnData, sConfigOption, sectionKey);
            HandleCloseToLimitMessage(sectionData, secrResult, columnData, sConfigOption, sectionKey);
            HandleCallingEngineMessage(secrResult, columnData, sConfigOption, sectionKey);

            // The manager holds everything from this run once this call and the handlers above
            // have finished, and publishing comes last.
            SetMessageToCAManger(messagesToMessageManager, trayMessagesToMessageManager, columnData, sConfigOption, sectionKey);
            //Last, add all of the message into the CAManager and publish the message for display or clear the message
            _CaMessagesManager.PublishMessage(sConfigOption, sectionKey);
        }

        /// <summary>
        /// Turns each collected entry into an Engine-catalogue CAMessage with the type mapped from
        /// its resource key and adds it to the manager. Stage-suffixed tray entries carry their
        /// stage number; all others carry 99999999, the value the section-level builders in this
        /// class also pass.
        /// </summary>
        private void SetMessageToCAManger(
            Dictionary<string, Tuple<string, List<int>, EngineMessage>> messagesToMessageManager,
            Dictionary<string, int> trayMessagesToMessageManager,            
            ColumnInternalsData columnData, string sConfigOption, string sectionKey)
        {
            foreach (KeyValuePair<string, Tuple<string, List<int>, EngineMessage>> item in messagesToMessageManager)
            {
                // The type lookup uses the stored message's resource key, so a key absent from
                // PackingMessageTypeMap makes this indexer throw.
                MessageType messageType = CAMessageHelper.PackingMessageTypeMap[item.Value.Item3.MessageResourceKey];
                if (trayMessagesToMessageManager.ContainsKey(item.Key))
                {
                    CAMessage messageFromEngine = new CAMessage(sConfigOption, sectionKey,
                        messageType, MessageCatalog.Engine, item.Value.Item1, trayMessagesToMessageManager[item.Key]);
                    messageFromEngine.ApplicationType = _ApplicationType;
                    //this is needed for stripper setup to enable double click to forward
                    messageFromEngine.SimulatorDataProvider = this.SimulatorDataProvider;
                    messageFromEngine.SourceRealData = item.Value.Item3.SourceRealData;
                    // Section-type messages hide the stage number; all other types show it.
                    if (item.Value.Item3.MessageType == EngineTrayMessageType.Section)
                    {
                        messageFromEngine.ShowTrayNumber = false;
                    }
                    else
                    {
                        messageFromEngine.ShowTrayNumber = true;
                    }

                    messageFromEngine.ColumnStartStage = columnData.StartStageNumber;
                    messageFromEngine.ColumnEndStage = columnData.EndStageNumber;
                    messageFromEngine.IsTopDownNumbering = columnData.IsTopDownNumbering;

                    messageFromEngine.StageNumbers = item.Value.Item2;
                    messageFromEngine.MessageResourceKey = item.Value.Item3.MessageResourceKey;
                    _CaMessagesManager.AddMessage(messageFromEngine);
                }
                else
                {
                    CAMessage messageFromEngine = new CAMessage(sConfigOption, sectionKey,
                        messageType, MessageCatalog.Engine, item.Value.Item1, 99999999);
                    messageFromEngine.ApplicationType = _ApplicationType;
                    messageFromEngine.SimulatorDataProvider = this.SimulatorDataProvider;
                    messageFromEngine.SourceRealData = item.Value.Item3.SourceRealData;
                    if (item.Value.Item3.MessageType == EngineTrayMessageType.Section)
                    {
                        messageFromEngine.ShowTrayNumber = false;
                    }
                    else
                    {
                        messageFromEngine.ShowTrayNumber = true;
                    }

                    messageFromEngine.StageNumbers = item.Value.Item2;

                    messageFromEngine.ColumnStartStage = columnData.StartStageNumber;
                    messageFromEngine.ColumnEndStage = columnData.EndStageNumber;
                    messageFromEngine.IsTopDownNumbering = columnData.IsTopDownNumbering;
                    messageFromEngine.MessageResourceKey = item.Value.Item3.MessageResourceKey;

                    _CaMessagesManager.AddMessage(messageFromEngine);
                }
            }
        }

        /// <summary>
        /// Returns the message text for one engine message, filling the {0} placeholder of tray
        /// texts with trayNumString. Limit variables are appended to sourceRealData for texts that
        /// quote a value; unlisted keys return the text unchanged.
        /// </summary>
        private string SetEngineMessageWithData(ColumnInternalsData columnData, CAPackingSectionData sectionData, CAPackingSectionResults secrResult, EngineMessage message, int trayNum, string trayNumString, List<CARealVariable> sourceRealData)
        {
            string strMessage = message.Message;

            // Set engine message replace {0} with proper value
            switch (message.MessageResourceKey)
            {
                // trayNumString itself ends in " {0}", so the result still carries a placeholder:
                // for example, "at {0}" becomes "at <label> {0}".
                case "PackMessage_1_1_Tray":
                case "PackMessage_1_1_Tray_Multiple":
                    strMessage = message.Message.Replace(@"{0}", trayNumString); 
                    break;
                case "PackMessage_2_1_Section":
                    strMessage = message.Message;
                    // Section texts keep their wording and only attach the engine limit they refer
                    // to.
                    sourceRealData.Add(EngineLimits.Instance.PackMessage_2_1_Section_10Feet);
                    break;

                case "PackMessage_2_2_Section":
                    strMessage = message.Message;
                    sourceRealData.Add(EngineLimits.Instance.PackMessage_2_2_Section_15Feet);                
                    break;

                case "PackMessage_2_3_Section":
                    strMessage = message.Message;
                    sourceRealData.Add(EngineLimits.Instance.PackMessage_2_3_Section_20Feet);                   
                    break;

                case "PackMessage_3_1_Section":
                    strMessage = message.Message;
                    sourceRealData.Add(EngineLimits.Instance.PackMessage_3_1_Section_1gpmPerFt2);
                    break;
                case "PackMessage_10_1_Section":
                    strMessage = message.Message;
                    break;                    
                case "PackMessage_4_1_Tray":
                case "PackMessage_4_1_Tray_Multiple":
                    strMessage = message.Message.Replace("{0}", trayNumString); 
                    break;
                case "PackMessage_5_1_Tray":
                case "PackMessage_5_1_Tray_Multiple":
                    strMessage = message.Message.Replace("{0}", trayNumString);
                    break;
                case "PackMessage_6_1_Tray":
                case "PackMessage_6_1_Tray_Multiple":
                    strMessage = message.Message.Replace("{0}", trayNumString);
                    // The section's own limit is attached, so the message shows the value the user
                    // entered or left empty.
                    sourceRealData.Add(sectionData.MaximumPressureDropPerHeight);
                    break;
                case "PackMessage_7_1_Tray":
                case "PackMessage_7_1_Tray_Multiple":
                    strMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(sectionData.MinimumPressureDropPerHeight);
                    break;
                case "PackMessage_8_1_Tray":
                case "PackMessage_8_1_Tray_Multiple":
                    strMessage = message.Message.Replace("{0}", trayNumString);
                    break;
                case "PackMessage_9_1_Tray":
                case "PackMessage_9_1_Tray_Multiple":
                    strMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(sectionData.MinimumLiquidFlowRatePerArea);
                    break;
                case "PackMessage_5_3_Tray":
                case "PackMessage_5_3_Tray_Multiple":
                case "PackMessage_5_4_Tray":
                case "PackMessage_5_4_Tray_Multiple":
                    strMessage = message.Message.Replace("{0}", trayNumString);
                    break;
            }

            return strMessage;
        }

        /// <summary>
        /// Adds one warning per stage whose CloseToLimitMessage is not None, carrying the stage
        /// number and column numbering context.
        /// </summary>
        private void HandleCloseToLimitMessage(CAPackingSectionData sectionData, CAPackingSectionResults secrResult, ColumnInternalsData columnData, string sConfigOption, string sectionKey)
        {
            foreach (PackingStageDiagram stageData in secrResult.PackingDiagramSectionData.PackingStageDiagramList)
            {
                PackingCloseToLimitMessage messageType = stageData.ReturnData.CloseToLimitMessage;
                if (messageType == PackingCloseToLimitMessage.None)
                {
                    continue;
                }

                string dummy = messageType.ToString();
                CAMessage message = GetApproachToLimitMessage(messageType, sectionData, secrResult, stageData, sConfigOption, sectionKey);
                if (message != null)
                {
                    message.ApplicationType = _ApplicationType;
                    message.SimulatorDataProvider = this.SimulatorDataProvider;
                    message.ShowTrayNumber = true;
                    message.StageNumber = stageData.StageNumber;
                    message.ColumnStartStage = columnData.StartStageNumber;
                    message.ColumnEndStage = columnData.EndStageNumber;
                    message.IsTopDownNumbering = columnData.IsTopDownNumbering;
                    _CaMessagesManager.AddMessage(message);
                }
            }
        }

        /// <summary>
        /// Builds a CAComponent warning for one close-to-limit kind, with the relevant limit
        /// attached. Returns null for an unknown kind or an empty resource text.
        /// </summary>
        private CAMessage GetApproachToLimitMessage(PackingCloseToLimitMessage messageType, CAPackingSectionData sectionData, 
            CAPackingSectionResults secrResult, PackingStageDiagram tray, string sConfigOption, string sectionKey)
        {
            CAMessage message = null;
            string strMessage = string.Empty;

            List<CARealVariable> list = new List<CARealVariable>();
            string str3 = MessageTray + " {0}";
            switch (messageType)
            {
                case PackingCloseToLimitMessage.UltimateCurve:
                    strMessage = Properties.PackingResources.PackMessage_Approach_Ultimate;
                    strMessage = strMessage.Replace(@"{0}", str3);
                    break;

                case PackingCloseToLimitMessage.MaxPressrueDrop:
                    strMessage = Properties.PackingResources.PackMessage_Approach_MaxPressureDrop;
                    strMessage = strMessage.Replace(@"{0}", str3);
                    list.Add(sectionData.MaximumPressureDropPerHeight);
                    break;

                case PackingCloseToLimitMessage.MinLoarding:
                    strMessage = Properties.PackingResources.PackMessage_Approach_MinLoad;
                    strMessage = strMessage.Replace(@"{0}", str3);
                    list.Add(sectionData.MinimumLiquidFlowRatePerArea);
                    break;

                case PackingCloseToLimitMessage.MinPressrueDrop:
                    strMessage = Properties.PackingResources.PackMessage_Approach_MinPressureDrop;
                    strMessage = strMessage.Replace(@"{0}", str3);
                    // The minimum pressure drop is attached only when the diagram can supply one.
                    CARealVariable minPD = tray.ReturnData.GetMinPressureDrop();
                    if (minPD != null)
                    {
                        list.Add(minPD);
                    }
                    break;

                default:
                    strMessage = string.Empty;
                    break;
            }

            // An empty text, from the default case or an empty resource, yields null and the
            // caller skips it.
            if (!string.IsNullOrEmpty(strMessage))
            {
                message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.CAComponent,
                    strMessage, 99999999);
                message.SourceRealData = list;
                return message;
            }
            return message;
        }

        /// <summary>
        /// Adds a warning for each stage whose diagram cannot produce a minimum pressure-drop
        /// curve.
        /// </summary>
        private void HandleMinDPFailedMessage(CAPackingSectionData sectionData, CAPackingSectionResults secrResult, ColumnInternalsData columnData, string sConfigOption, string sectionKey)
        {
            foreach (PackingStageDiagram stageData in secrResult.PackingDiagramSectionData.PackingStageDiagramList)
            {
                CAMessage message = GetMinDPFailedMessage(sectionData, secrResult, stageData, sConfigOption, sectionKey);
                if (message != null)
                {
                    message.ApplicationType = _ApplicationType;
                    message.SimulatorDataProvider = this.SimulatorDataProvider;
                    message.ShowTrayNumber = true;
                    message.StageNumber = stageData.StageNumber;
                    message.ColumnStartStage = columnData.StartStageNumber;
                    message.ColumnEndStage = columnData.EndStageNumber;
                    message.IsTopDownNumbering = columnData.IsTopDownNumbering;
                    _CaMessagesManager.AddMessage(message);
                }
            }
        }

        private CAMessage GetMinDPFailedMessage(CAPackingSectionData sectionData, CAPackingSectionResults secrResult, PackingStageDiagram tray, string sConfigOption, string sectionKey)
        {
            if (sectionData == null || secrResult == null || tray == null || tray.ReturnData == null)
            {
                return null;
            }
            CAMessage message = null;
            List<double> list2;
            List<double> list3;
            int num;
            // The warning is raised when GetMinimumPressureDropCurve returns false; the curve
            // outputs themselves are not used.
            if (!tray.ReturnData.GetMinimumPressureDropCurve(out list2, out list3, out num))
            {
                string strMessage = string.Empty;
                List<CARealVariable> list = new List<CARealVariable>();
                string str3 = MessageTray + " {0}";
                strMessage = Properties.PackingResources.PackMessage_CalMinPresFailed;
                strMessage = strMessage.Replace(@"{0}", str3);
                // A new variable of the pressure-drop-per-height quantity carries the section's
                // minimum value into the message.
                CARealVariable minPressureDrop = new CARealVariable(QuantityTypeEnum.SmallPressureDropDivideHeight);
                minPressureDrop.Value = sectionData.MinimumPressureDropPerHeight.Value;
                list.Add(minPressureDrop);
                if (!string.IsNullOrEmpty(strMessage))
                {
                    message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.CAComponent,
                        strMessage, 99999999);
                    message.SourceRealData = list;
                    return message;
                }
            }
            return message;
        }

        /// <summary>
        /// Adds every warning returned for each stage, with its stage number and column numbering
        /// context.
        /// </summary>
        private void HandleMaxDPFailedMessage(CAPackingSectionData sectionData, CAPackingSectionResults secrResult, ColumnInternalsData columnData, string sConfigOption, string sectionKey)
        {
            foreach (PackingStageDiagram stageData in secrResult.PackingDiagramSectionData.PackingStageDiagramList)
            {
                List<CAMessage> messages = GetMaxDPFailedMessage(sectionData, secrResult, stageData, sConfigOption, sectionKey);
                if (messages != null && messages.Count > 0)
                {
                    foreach(var message in messages)
                    {
                        if (message != null)
                        {
                            message.ApplicationType = _ApplicationType;
                            message.SimulatorDataProvider = this.SimulatorDataProvider;
                            message.ShowTrayNumber = true;
                            message.StageNumber = stageData.StageNumber;
                            message.ColumnStartStage = columnData.StartStageNumber;
                            message.ColumnEndStage = columnData.EndStageNumber;
                            message.IsTopDownNumbering = columnData.IsTopDownNumbering;
                            _CaMessagesManager.AddMessage(message);
                        }
                    }
                  
                }
            }
        }

        /// <summary>
        /// Returns a list of warnings about the maximum pressure-drop and ultimate-curve
        /// calculations for one tray, empty when both succeeded. Returns null on null input.
        /// </summary>
        private List<CAMessage> GetMaxDPFailedMessage(CAPackingSectionData sectionData, CAPackingSectionResults secrResult, PackingStageDiagram tray, string sConfigOption, string sectionKey)
        {
            if (sectionData == null || secrResult == null || tray == null || tray.ReturnData == null)
            {
                return null;
            }

            List<CAMessage> messages = new List<CAMessage>();
            bool maxPresFailed = tray.ReturnData.IsMaxPresCalcuated();
            bool ultimateCurveFailed = tray.ReturnData.IsUltimateCalcuated();
            // When both calls return false, one combined warning is produced. Otherwise a separate
            // warning is produced for whichever call returned false, and none when both returned
            // true.
            if (!maxPresFailed && !ultimateCurveFailed)
            {
                string strMessage = string.Empty;
                List<CARealVariable> list = new List<CARealVariable>();
                string str3 = MessageTray + " {0}";
                strMessage = Properties.PackingResources.PackMessage_CalMaxPresAndUltimateFailed;
                strMessage = strMessage.Replace(@"{0}", str3);

                CARealVariable maxPressureDrop = new CARealVariable(QuantityTypeEnum.SmallPressureDropDivideHeight);
                maxPressureDrop.Value = sectionData.MaximumPressureDropPerHeight.Value;
                list.Add(maxPressureDrop);
                if (!string.IsNullOrEmpty(strMessage))
                {
                    CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.CAComponent,
                        strMessage, 99999999);
                    message.SourceRealData = list;
                    messages.Add(message);
                }
            }
            else
            {
                if (!maxPresFailed)
                {
                    string strMessage = string.Empty;
                    List<CARealVariable> list = new List<CARealVariable>();
                    string str3 = MessageTray + " {0}";
                    strMessage = Properties.PackingResources.PackMessage_CalMaxPresFailed;
                    strMessage = strMessage.Replace(@"{0}", str3);

                    CARealVariable maxPressureDrop = new CARealVariable(QuantityTypeEnum.SmallPressureDropDivideHeight);
                    maxPressureDrop.Value = sectionData.MaximumPressureDropPerHeight.Value;
                    list.Add(maxPressureDrop);
                    if (!string.IsNullOrEmpty(strMessage))
                    {
                        CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.CAComponent,
                            strMessage, 99999999);
                        message.SourceRealData = list;
                        messages.Add(message);
                    }
                }

                if (!ultimateCurveFailed)
                {
                    string strMessage = string.Empty;
                    List<CARealVariable> list = new List<CARealVariable>();
                    string str3 = MessageTray + " {0}";
                    strMessage = Properties.PackingResources.PackMessage_CalUtimateFailed;
                    strMessage = strMessage.Replace(@"{0}", str3);
                    // The ultimate-curve warning carries no attached values, so its list stays
                    // empty.
                    if (!string.IsNullOrEmpty(strMessage))
                    {
                        CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.CAComponent,
                            strMessage, 99999999);
                        message.SourceRealData = list;
                        messages.Add(message);
                    }
                }
            }
            
            return messages;
        }

        /// <summary>
        /// Handling the calling engine message
        /// </summary>
        /// <param name="secrResult"></param>
        /// <param name="columnData"></param>
        /// <param name="sConfigOption"></param>
        /// <param name="sectionKey"></param>
        private void HandleCallingEngineMessage(CAPackingSectionResults secrResult, ColumnInternalsData columnData, string sConfigOption, string sectionKey)
        {
            // Nothing is added when the run recorded no calling-engine messages.
            if (secrResult.CallingEngineMessages == null || secrResult.CallingEngineMessages.Count == 0)
            {
                return;
            }

            // Only the first recorded entry is considered; its mapped type sets the severity of
            // the single section-wide error.
            if (CAMessageHelper.PackingMessageTypeMap.ContainsKey(secrResult.CallingEngineMessages[0]))
            {
                string message = PackingResources.PackMessage_EngineError;
                CAMessage errorMessage = new CAMessage(sConfigOption, sectionKey, CAMessageHelper.PackingMessageTypeMap[secrResult.CallingEngineMessages[0]],
                    MessageCatalog.Engine, message, 99999999);
                if (errorMessage != null)
                {
                    errorMessage.ApplicationType = _ApplicationType;
                    errorMessage.SimulatorDataProvider = this.SimulatorDataProvider;
                    errorMessage.ShowTrayNumber = false;
                    errorMessage.ColumnStartStage = columnData.StartStageNumber;
                    errorMessage.ColumnEndStage = columnData.EndStageNumber;
                    errorMessage.IsTopDownNumbering = columnData.IsTopDownNumbering;
                    _CaMessagesManager.AddMessage(errorMessage);
                }
            }

            string tryNumberString = MessageTray + " {0}";
            // A stage-level engine error is added for each stage FillResult marked with the
            // failed-tray marker, showing that stage's number.
            foreach (PackingStageDiagram stageData in secrResult.PackingDiagramSectionData.PackingStageDiagramList)
            {
                if (stageData.ReturnData.EngineMessages != null && stageData.ReturnData.EngineMessagesOther.Count > 0 &&
                    stageData.ReturnData.EngineMessagesOther.Contains("PackMessage_EngineErrorTray"))
                {
                    //mark this plot data is invalid
                    //For indication the Engine fail
                    string message = Properties.PackingResources.PackMessage_EngineErrorTray;
                    message = message.Replace(@"{0}", tryNumberString);
                    CAMessage errorMessage = new CAMessage(sConfigOption, sectionKey, CAMessageHelper.PackingMessageTypeMap["PackMessage_EngineErrorTray"],
                    MessageCatalog.Engine, message, 99999999);
                    if (errorMessage != null)
                    {
                        errorMessage.ApplicationType = _ApplicationType;
                        errorMessage.SimulatorDataProvider = this.SimulatorDataProvider;
                        errorMessage.StageNumber = stageData.StageNumber;
                        errorMessage.ShowTrayNumber = true;
                        errorMessage.ColumnStartStage = columnData.StartStageNumber;
                        errorMessage.ColumnEndStage = columnData.EndStageNumber;
                        errorMessage.IsTopDownNumbering = columnData.IsTopDownNumbering;
                        _CaMessagesManager.AddMessage(errorMessage);
                    }
                }
            }
        }
    }
}
