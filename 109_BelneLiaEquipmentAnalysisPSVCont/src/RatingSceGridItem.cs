using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using System;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Represent a record in scenario grid.
    /// </summary>
    /// <note comments="This is a newly introduced class as 
    /// the new data grid controls have immutable rows. As the new flow rate results grid
    /// has new columns, the immutable rows of the existing Rating Grid could no longer
    /// be used and hence the issue. So instead of the dynamically bound rows to list of object
    /// in DynamiclScenarioGrid this class has been introduced. While it was possible to 
    /// make this change in the DynamiclScenarioGrid, also it could have been possible to 
    /// keep it the DynamiclScenarioGrid within ResultsView instead of ResultPresenter as they 
    /// are UI controls which should not be part of Presenter in MVP, it was seen that ResultPresenter
    /// had to be updated to a lot of places, hence it was  decided to keep ResultPresenter as is
    /// and introduce this class. Along with that the Flow Rate results grid is also a immutable, it's
    /// hence making a less change in MVP architecture.</note>
    public class RatingSceGridItem
    {
        /// <summary>
        /// The row keeps references to the summary view model and the scenario, not copies of
        /// values, so every getter reads current results each time the grid asks for it.
        /// </summary>
        private PRDSummaryViewModel _prdSystemVM;
        private PSVScenarioModel _sce;
        private int _sceIndex;
        /// <summary>
        /// Selects what the PRD A–J columns show: 0 is the orifice area share in percent, 1 the
        /// used area, 2 the used mass flow, 3 the share of total flow in percent. Any other value
        /// makes those columns NaN.
        /// </summary>
        private int _resultType;
        /// <summary>
        /// The PRD columns are lettered A to J and map to device indices 0 to 9. A column shows a
        /// value only when its index is below this count. For example, with 3 devices, A–C have
        /// values and D–J return NaN with no colour.
        /// </summary>
        private int _prdCount;
        /// <summary>
        /// Given in percent, such as 60, and compared against a 0–1 fraction after dividing by 100.
        /// It is used by the PRD colours.
        /// </summary>
        private double _ratedFlowWarningPct;
        private bool _showratedflowWarning;

        /// <summary>
        /// Constructor for RatingSceGridItem
        /// </summary>
        /// <param name="sce">PSV scenario model</param>
        /// <param name="index">scenario index</param>
        /// <param name="prdCount">Count of PRD(s)</param>
        public RatingSceGridItem(PRDSummaryViewModel prdSysVM, PSVScenarioModel sce, int index, int resultIndex, 
            int prdCount, double warningPct, bool showflowWarning)
        {
            // Getters index the view model by _sceIndex. A negative index makes every PRD column
            // return NaN with an empty colour.
            _prdSystemVM = prdSysVM;
            _sce = sce;
            _sceIndex = index;
            _resultType = resultIndex;
            _prdCount = prdCount;
            _ratedFlowWarningPct = warningPct;
            _showratedflowWarning = showflowWarning;
        }

        /// <summary>
        /// Gets Scenario Name with "+" prefix for sizing cases.
        /// </summary>
        public string SceName
        {
            get
            {
                // The "+" prefix is a display marker only. ScenarioName itself is left unchanged.
                if (_sce.IsSizingCase)
                {
                    return "+" + _sce.ScenarioName;
                }

                return _sce.ScenarioName;
            }
        }

        /// <summary>
        /// Gets Scenario Type
        /// </summary>
        public string SceType
        {
            get { return TranslateUiStrings.EmergScenarioType.StringValue(_sce.EmergencyType); }
        }

        /// <summary>
        /// Gets Required Flow
        /// </summary>
        public double ReqFlow
        {
            get
            {
                // The flow is converted from the scenario's own unit into the user's default
                // display unit, so the number shown depends on the current DefaultUnits settings.
                return UnitConversion.ConvertToDefaultDisplayValue(_sce.get_UOMRelFlow(true), DefaultUnits.Instance.MassFlowDisplayUnit, _sce.get_RelFlow(true), "MassFlow");
            }
        }

        /// <summary>
        /// Gets Calculated orifice area.
        /// </summary>
        public double CalOri
        {
            get
            {
                // Same conversion pattern as ReqFlow, using the "SmallArea" category and the
                // scenario's orifice unit.
                return UnitConversion.ConvertToDefaultDisplayValue(_sce.UOMCalcOrifice, DefaultUnits.Instance.AreaDisplayUnit, _sce.get_CalcOrifice(true), "SmallArea");
            }
        }

        /// <summary>
        /// Gets Scenario Calc method
        /// </summary>     
        private OrificeSizingMethod? Method
        {
            get
            {
                // This is nullable and passed straight to the string translator, so a scenario
                // with no sizing method still produces a PhaseMethod value.
                return _sce.get_OrificeCalcModel(true);
            }
        }

        /// <summary>
        /// Gets Phase Method.
        /// </summary>
        public string PhaseMethod
        {
            get
            {
                return TranslateUiStrings.OrificeSizingMethod.StringValue(Method);
            }
        }

        /// <summary>
        /// Gets PRD A
        /// </summary>
        public double PRDA
        {
            get
            {
                // Both operands are cheap int tests, so the non-short-circuit & evaluates both
                // without side effects. Either failing gives NaN, which the grid can show as an
                // empty cell for a missing device.
                if ((_sceIndex >= 0) & (_prdCount > 0))
                {
                    if (_resultType == 0)
                    {
                        // The fraction is 0–1 and is scaled to percent. For example, 0.42 is shown
                        // as 42.
                        return _prdSystemVM.get_OrificeUsedFraction(_sceIndex, 0) * 100;
                    }
                    else if(_resultType == 1)
                    {
                        // The view model's area is always treated as cm² here, whatever unit the
                        // scenario uses, before converting to the display unit.
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit, _prdSystemVM.get_OrificeUsedArea(_sceIndex, 0), "SmallArea");                        
                    }
                    else if(_resultType == 2)
                    {
                        // The used flow is always treated as kg/h before converting to the display
                        // mass-flow unit.
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit,
                            _prdSystemVM.get_FlowAmountUsed(_sceIndex, 0), "MassFlow");
                    }                    
                    else if(_resultType == 3)
                    {
                        // This is a share of the total flow rather than of the orifice capacity.
                        // It is scaled to percent the same way: 0.25 is shown as 25.
                        return _prdSystemVM.get_FlowAmountOfTotalFraction(_sceIndex, 0) * 100;
                    }
                }

                // Reached when the device is absent, the index is negative, or _resultType is
                // outside 0–3.
                return double.NaN;
            }
        }

        /// <summary>
        /// gets background color for the cells in the grid.
        /// </summary>
        public string Background
        {
            get
            {
                // Sizing is checked before capacity, so a scenario that fails both is shown Red,
                // never Yellow. Unlike the PRD colours, this getter does not test _sceIndex first.
                if (!_prdSystemVM.get_IsPRDSystemSizedOK(_sceIndex))
                {
                    return "Red";
                }
                else if (!_prdSystemVM.get_IsPRDSystemCapacityOK(_sceIndex))
                {
                    return "Yellow";
                }

                // An empty string means no colour. The PRD colour getters test for this exact
                // value to decide whether the row-level colour wins.
                return string.Empty;
            }
        }

        /// <summary>
        /// gets background color for the PRD A Allocation or Flow Rating grids.
        /// background color is set to yellow is the flow through Orifice A is between 0 and flow rate warning percentage.
        /// </summary>
        public string PRDABackground
        {
            get
            {
                // Absent devices get no colour even when the row itself is red or yellow, so empty
                // columns stay blank.
                if ((_sceIndex >= 0) & (_prdCount > 0))
                {
                    // A row-level Red or Yellow overrides the per-device check. The low-flow
                    // warning is applied only when the row has no colour.
                    if (string.IsNullOrEmpty(this.Background))
                    {
                        // The warning applies only when the flag is set and the fraction is
                        // strictly between 0 and the percentage. For example, with 60 the limit is
                        // 0.6: 0.45 turns yellow, while exactly 0 and 0.6 do not. The fraction is
                        // read twice from the view model.
                        if (_showratedflowWarning && (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 0) > 0) &&
                            (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 0) < (_ratedFlowWarningPct / 100)))
                        {
                            return "Yellow";
                        }
                    }
                    else
                    {
                        // Returns the row colour so the device cell matches the rest of the row.
                        return this.Background;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets PRD B
        /// </summary>
        public double PRDB
        {
            get
            {
                // Index 1. Same rules as PRDA, present only when at least two devices exist.
                if ((_sceIndex >= 0) & (_prdCount > 1))
                {
                    if (_resultType == 0)
                    {
                        return _prdSystemVM.get_OrificeUsedFraction(_sceIndex, 1) * 100;
                    }
                    else if (_resultType == 1)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit,
                            _prdSystemVM.get_OrificeUsedArea(_sceIndex, 1), "SmallArea");
                    }
                    else if (_resultType == 2)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit,
                            _prdSystemVM.get_FlowAmountUsed(_sceIndex, 1), "MassFlow");
                    }
                    else if (_resultType == 3)
                    {
                        return _prdSystemVM.get_FlowAmountOfTotalFraction(_sceIndex, 1) * 100;
                    }
                }

                return double.NaN;
            }
        }

        /// <summary>
        /// gets background color for the PRD B Allocation or Flow Rating grids.
        /// background color is set to yellow is the flow through Orifice B is between 0 and flow rate warning percentage.
        /// </summary>
        public string PRDBBackground
        {
            get
            {
                // Same precedence as PRDABackground: absent device gives no colour, and a row
                // colour wins.
                if ((_sceIndex >= 0) & (_prdCount > 1))
                {
                    if (string.IsNullOrEmpty(this.Background))
                    {
                        // Same flag and percentage check as PRDABackground.
                        if (_showratedflowWarning && (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 1) > 0) &&
                        (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 1) < (_ratedFlowWarningPct / 100)))
                        {
                            return "Yellow";
                        }
                    }
                    else
                    {
                        return Background;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets PRD C
        /// </summary>
        public double PRDC
        {
            get
            {
                // Index 2, present from three devices upward. The four result types behave as in
                // PRDA.
                if ((_sceIndex >= 0) & (_prdCount > 2))
                {
                    if (_resultType == 0)
                    {
                        return _prdSystemVM.get_OrificeUsedFraction(_sceIndex, 2) * 100;
                    }
                    else if (_resultType == 1)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit,
                            _prdSystemVM.get_OrificeUsedArea(_sceIndex, 2), "SmallArea");
                    }
                    else if (_resultType == 2)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit,
                            _prdSystemVM.get_FlowAmountUsed(_sceIndex, 2), "MassFlow");
                    }
                    else if (_resultType == 3)
                    {
                        return _prdSystemVM.get_FlowAmountOfTotalFraction(_sceIndex, 2) * 100;
                    }
                }

                return double.NaN;
            }
        }

        /// <summary>
        /// gets background color for the PRD C Allocation or Flow Rating grids.
        /// background color is set to yellow is the flow through Orifice C is between 0 and flow rate warning percentage.
        /// </summary>
        public string PRDCBackground
        {
            get
            {
                if ((_sceIndex >= 0) & (_prdCount > 2))
                {
                    if (string.IsNullOrEmpty(this.Background))
                    {
                        // Same flag and percentage check as PRD B.
                        if (_showratedflowWarning && (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 2) > 0) &&
                        (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 2) < (_ratedFlowWarningPct / 100)))
                        {
                            return "Yellow";
                        }
                    }
                    else
                    {
                        return Background;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets PRD D
        /// </summary>
        public double PRDD
        {
            get
            {
                // Index 3, present from four devices upward.
                if ((_sceIndex >= 0) & (_prdCount > 3))
                {
                    if (_resultType == 0)
                    {
                        return _prdSystemVM.get_OrificeUsedFraction(_sceIndex, 3) * 100;
                    }
                    else  if (_resultType == 1)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit,
                            _prdSystemVM.get_OrificeUsedArea(_sceIndex, 3), "SmallArea");
                    }
                    else if (_resultType == 2)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit,
                            _prdSystemVM.get_FlowAmountUsed(_sceIndex, 3), "MassFlow");
                    }
                    else if (_resultType == 3)
                    {
                        return _prdSystemVM.get_FlowAmountOfTotalFraction(_sceIndex, 3) * 100;
                    }
                }

                return double.NaN;
            }
        }

        /// <summary>
        /// gets background color for the PRD D Allocation or Flow Rating grids.
        /// background color is set to yellow is the flow through Orifice D is between 0 and flow rate warning percentage.
        /// </summary>
        public string PRDDBackground
        {
            get
            {
                if ((_sceIndex >= 0) & (_prdCount > 3))
                {
                    if (string.IsNullOrEmpty(this.Background))
                    {
                        // Same flag and percentage check as PRD B.
                        if (_showratedflowWarning && (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 3) > 0) &&
                        (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 3) < (_ratedFlowWarningPct / 100)))
                        {
                            return "Yellow";
                        }
                    }
                    else
                    {
                        return Background;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets PRD E
        /// </summary>
        public double PRDE
        {
            get
            {
                // Index 4, present from five devices upward.
                if ((_sceIndex >= 0) & (_prdCount > 4))
                {
                    if (_resultType == 0)
                    {
                        return _prdSystemVM.get_OrificeUsedFraction(_sceIndex, 4) * 100;
                    }
                    else if (_resultType == 1)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit,
                            _prdSystemVM.get_OrificeUsedArea(_sceIndex, 4), "SmallArea");
                    }
                    else if (_resultType == 2)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit,
                            _prdSystemVM.get_FlowAmountUsed(_sceIndex, 4), "MassFlow");
                    }
                    else if (_resultType == 3)
                    {
                        return _prdSystemVM.get_FlowAmountOfTotalFraction(_sceIndex, 4) * 100;
                    }
                }

                return double.NaN;
            }
        }

        /// <summary>
        /// gets background color for the PRD E Allocation or Flow Rating grids.
        /// background color is set to yellow is the flow through Orifice E is between 0 and flow rate warning percentage.
        /// </summary>
        public string PRDEBackground
        {
            get
            {
                if ((_sceIndex >= 0) & (_prdCount > 4))
                {
                    if (string.IsNullOrEmpty(this.Background))
                    {
                        // Same flag and percentage check as PRD B.
                        if (_showratedflowWarning && (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 4) > 0) &&
                        (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 4) < (_ratedFlowWarningPct / 100)))
                        {
                            return "Yellow";
                        }
                    }
                    else
                    {
                        return Background;
                    }
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Gets PRD F
        /// </summary>
        public double PRDF
        {
            get
            {
                // Index 5, present from six devices upward.
                if ((_sceIndex >= 0) & (_prdCount > 5))
                {
                    if (_resultType == 0)
                    {
                        return _prdSystemVM.get_OrificeUsedFraction(_sceIndex, 5) * 100;
                    }
                    else if (_resultType == 1)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit,
                            _prdSystemVM.get_OrificeUsedArea(_sceIndex, 5), "SmallArea");
                    }
                    else if (_resultType == 2)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit,
                            _prdSystemVM.get_FlowAmountUsed(_sceIndex, 5), "MassFlow");
                    }
                    else if (_resultType == 3)
                    {
                        return _prdSystemVM.get_FlowAmountOfTotalFraction(_sceIndex, 5) * 100;
                    }
                }

                return double.NaN;
            }
        }
        /// <summary>
        /// gets background color for the PRD F Allocation or Flow Rating grids.
        /// background color is set to yellow is the flow through Orifice F is between 0 and flow rate warning percentage.
        /// </summary>
        public string PRDFBackground
        {
            get
            {
                if ((_sceIndex >= 0) & (_prdCount > 5))
                {
                    if (string.IsNullOrEmpty(this.Background))
                    {
                        // Same flag and percentage check as PRD B.
                        if (_showratedflowWarning && (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 5) > 0) &&
                        (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 5) < (_ratedFlowWarningPct / 100)))
                        {
                            return "Yellow";
                        }
                    }
                    else
                    {
                        return Background;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets PRD G
        /// </summary>
        public double PRDG
        {
            get
            {
                // Index 6, present from seven devices upward.
                if ((_sceIndex >= 0) & (_prdCount > 6))
                {
                    if (_resultType == 0)
                    {
                        return _prdSystemVM.get_OrificeUsedFraction(_sceIndex, 6) * 100;
                    }
                    else if (_resultType == 1)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit,
                            _prdSystemVM.get_OrificeUsedArea(_sceIndex, 6), "SmallArea");
                    }
                    else if (_resultType == 2)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit,
                            _prdSystemVM.get_FlowAmountUsed(_sceIndex, 6), "MassFlow");
                    }
                    else if (_resultType == 3)
                    {
                        return _prdSystemVM.get_FlowAmountOfTotalFraction(_sceIndex, 6) * 100;
                    }
                }

                return double.NaN;
            }
        }

        /// <summary>
        /// gets background color for the PRD G Allocation or Flow Rating grids.
        /// background color is set to yellow is the flow through Orifice G is between 0 and flow rate warning percentage.
        /// </summary>
        public string PRDGBackground
        {
            get
            {
                if ((_sceIndex >= 0) & (_prdCount > 6))
                {
                    if (string.IsNullOrEmpty(this.Background))
                    {
                        // Same flag and percentage check as PRD B.
                        if (_showratedflowWarning && (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 6) > 0) &&
                        (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 6) < (_ratedFlowWarningPct / 100)))
                        {
                            return "Yellow";
                        }
                    }
                    else
                    {
                        return Background;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets PRD H
        /// </summary>
        public double PRDH
        {
            get
            {
                // Index 7, present from eight devices upward.
                if ((_sceIndex >= 0) & (_prdCount > 7))
                {
                    if (_resultType == 0)
                    {
                        return _prdSystemVM.get_OrificeUsedFraction(_sceIndex, 7) * 100;
                    }
                    else if (_resultType == 1)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit,
                            _prdSystemVM.get_OrificeUsedArea(_sceIndex, 7), "SmallArea");
                    }
                    else if (_resultType == 2)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit,
                            _prdSystemVM.get_FlowAmountUsed(_sceIndex, 7), "MassFlow");
                    }
                    else if (_resultType == 3)
                    {
                        return _prdSystemVM.get_FlowAmountOfTotalFraction(_sceIndex, 7) * 100;
                    }
                }

                return double.NaN;
            }
        }

        /// <summary>
        /// gets background color for the PRD H Allocation or Flow Rating grids.
        /// background color is set to yellow is the flow through Orifice H is between 0 and flow rate warning percentage.
        /// </summary>
        public string PRDAHackground
        {
            get
            {
                // Colour for device index 7, the H column. Any binding to it must use this
                // property name exactly as written.
                if ((_sceIndex >= 0) & (_prdCount > 7))
                {
                    if (string.IsNullOrEmpty(this.Background))
                    {
                        // Same flag and percentage check as PRD B.
                        if (_showratedflowWarning && (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 7) > 0) &&
                        (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 7) < (_ratedFlowWarningPct / 100)))
                        {
                            return "Yellow";
                        }
                    }
                    else
                    {
                        return Background;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets PRD I
        /// </summary>
        public double PRDI
        {
            get
            {
                // Index 8, present from nine devices upward.
                if ((_sceIndex >= 0) & (_prdCount > 8))
                {
                    if (_resultType == 0)
                    {
                        return _prdSystemVM.get_OrificeUsedFraction(_sceIndex, 8) * 100;
                    }
                    else if (_resultType == 1)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit,
                            _prdSystemVM.get_OrificeUsedArea(_sceIndex, 8), "SmallArea");
                    }
                    else if (_resultType == 2)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit,
                            _prdSystemVM.get_FlowAmountUsed(_sceIndex, 8), "MassFlow");
                    }
                    else if (_resultType == 3)
                    {
                        return _prdSystemVM.get_FlowAmountOfTotalFraction(_sceIndex, 8) * 100;
                    }
                }

                return double.NaN;
            }
        }

        /// <summary>
        /// gets background color for the PRD I Allocation or Flow Rating grids.
        /// background color is set to yellow is the flow through Orifice I is between 0 and flow rate warning percentage.
        /// </summary>
        public string PRDIBackground
        {
            get
            {
                if ((_sceIndex >= 0) & (_prdCount > 8))
                {
                    if (string.IsNullOrEmpty(this.Background))
                    {
                        // Same flag and percentage check as PRD B.
                        if (_showratedflowWarning && (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 8) > 0) &&
                        (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 8) < (_ratedFlowWarningPct / 100)))
                        {
                            return "Yellow";
                        }
                    }
                    else
                    {
                        return Background;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets PRD J
        /// </summary>
        public double PRDJ
        {
            get
            {
                // Index 9 is the last column. Devices beyond the tenth have no property on this
                // row and are never shown.
                if ((_sceIndex >= 0) & (_prdCount > 9))
                {
                    if (_resultType == 0)
                    {
                        return _prdSystemVM.get_OrificeUsedFraction(_sceIndex, 9) * 100;
                    }
                    else if (_resultType == 1)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit,
                            _prdSystemVM.get_OrificeUsedArea(_sceIndex, 9), "SmallArea");
                    }
                    else if (_resultType == 2)
                    {
                        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit,
                            _prdSystemVM.get_FlowAmountUsed(_sceIndex, 9), "MassFlow");
                    }
                    else if (_resultType == 3)
                    {
                        return _prdSystemVM.get_FlowAmountOfTotalFraction(_sceIndex, 9) * 100;
                    }
                }

                return double.NaN;
            }
        }

        /// <summary>
        /// gets background color for the PRD J Allocation or Flow Rating grids.
        /// background color is set to yellow is the flow through Orifice J is between 0 and flow rate warning percentage.
        /// </summary>
        public string PRDJBackground
        {
            get
            {
                if ((_sceIndex >= 0) & (_prdCount > 9))
                {
                    if (string.IsNullOrEmpty(this.Background))
                    {
                        // Same flag and percentage check as PRD B.
                        if (_showratedflowWarning && (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 9) > 0) &&
                        (_prdSystemVM.get_OrificeUsedFraction(_sceIndex, 9) < (_ratedFlowWarningPct / 100)))
                        {
                            return "Yellow";
                        }
                    }
                    else
                    {
                        return Background;
                    }
                }
                return string.Empty;
            }
        }
    }
}
