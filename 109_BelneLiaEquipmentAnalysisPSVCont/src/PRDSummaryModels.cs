/*
 * Two row models bind relief-device data to grid rows: one for the multiple valve configuration
 * grid and one for the spare configuration grid. Each row wraps one PRDViewModel and shares a
 * PRDSummaryViewModel with the other rows. Values kept per device in the summary are read and
 * written through accessors keyed by the device's Index. Other values go straight to the device's
 * SizingCaseModel. Setters store the value, let the summary recompute where needed, then raise
 * PropertyChanged so the grid re-reads its columns. Getters convert stored units to the user's
 * display units and return NaN when there is no sizing case model.
 */
using System;
using System.Linq;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using System.ComponentModel;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// corresponding to the grid in Multiple Valve Configuration mode
    /// </summary>
    public class MulValveConfigGridItem : INotifyPropertyChanged
    {
         #region Events

            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            #endregion

            #region Methods
             /// <summary>
             /// Raises PropertyChanged for the named column. The null check skips raising when no
             /// handler is attached, since invoking a null event would throw.
             /// </summary>
             public void NotifyPropertyChanged(string propertyname)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
                }
            }
             #endregion
        
        /// <summary>
        /// constructor
        /// </summary>
        public MulValveConfigGridItem(PRDViewModel prdvm, PRDSummaryViewModel summaryvm)
        {
            // Overpressure editing starts disabled. Only the CanEditOverPress setter changes it,
            // and this class only hands it back through the getter.
            _caneditOverPress = false;
            _prdvm = prdvm;
            _summaryvm = summaryvm;
        }

        /// <summary>
        /// property for the Name column
        /// </summary>
        public string Name
        {
            get { return _prdvm.PRDName; }
        }

        /// <summary>
        /// property for the setPressureIncrease column
        /// </summary>
        public double SetPreInc
        {
            set 
            {
                // The value lives in the summary view model under this device's Index, not in the
                // row, and the getter reads the same slot. It is stored before
                // UpdatePRDSystemMessages runs, so the messages see the new value before every
                // column is refreshed.
                _summaryvm[_prdvm.Index] = value;
                _summaryvm.UpdatePRDSystemMessages();
                NotifyAllPropertyChanged();
            }
            get 
            {
                return _summaryvm[_prdvm.Index];
            }
        }

        /// <summary>
        /// property for Set Pressure column
        /// </summary>
        public double SetPre
        {
            get
            {
               return _prdvm.SetPressure;
            }
        } 

        /// <summary>
        /// property for all column
        /// </summary>
        public double AllOverPre
        {
            set
            {
                // Without a sizing case model the value is dropped with no notification, and the
                // getter returns NaN.
                if(_prdvm.SizingCaseModel!=null)
                {
                    _prdvm.SizingCaseModel.SpecifiedOverpressurePct = value;
                    _summaryvm.UpdatePRDSystemMessages();
                    NotifyAllPropertyChanged();
                }
            }
            get
            {
                if( _prdvm.SizingCaseModel!=null)
                    return _prdvm.SizingCaseModel.SpecifiedOverpressurePct;
                else
                    return double.NaN;
            }
        }

        /// <summary>
        /// whether the overpressure can be edited
        /// </summary>
        public bool CanEditOverPress
        {
            get { return _caneditOverPress; }
            set { _caneditOverPress = value; }
        }

        /// <summary>
        /// Relieving pressure from the sizing case, converted from barG to the user's gauge
        /// pressure display unit. The number is formatted and parsed back, so the grid gets only
        /// the digits the formatter keeps. NaN is returned as-is, without conversion.
        /// </summary>
        public double RelPress
        {
            get 
            {
                if(_prdvm.SizingCaseModel != null)
                {
                    double dValue = _prdvm.SizingCaseModel.get_RelPress(true);
                    if (!Double.IsNaN(dValue))
                    {
                        return double.Parse(Format.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG, DefaultUnits.Instance.GaugePressDisplayUnit, dValue, UnitTypes.GaugePressure)));
                    }
                    else
                        return dValue;
                }
                else
                    return double.NaN;
            }
        }

        /// <summary>
        /// property for Req Flow amount column
        /// </summary>
        public double ReqFlowSplit
        {
            set 
            { 
                // Split is stored in the summary under this device's Index. Unlike SetPreInc, this
                // setter does not call UpdatePRDSystemMessages.
                _summaryvm.set_FlowSplit(_prdvm.Index, value);
                NotifyAllPropertyChanged();
            }
            get { return _summaryvm.get_FlowSplit(_prdvm.Index); }
        }

        /// <summary>
        /// Read from the summary as a whole, so every row returns the same value.
        /// </summary>
        public bool IsFlowSplitNormalized
        {
            get 
            { 
                return _summaryvm.IsFlowSplitNormalized; 
            }
        }

        /// <summary>
        /// property for Flow Amount column
        /// </summary>
        public double FlowAmount
        {
            get { return _prdvm.RelFlow; }
        } 

        /// <summary>
        /// cal ori 
        /// </summary>
        public double CalOri
        {
            // For a valve this is the calculated orifice area, converted from cm2 to the area
            // display unit. For any other device type it is the value from get_CalcRDDiam, a
            // length in cm converted to the SmallLength2 display unit. NaN passes through in both
            // branches.
            get 
            {
                if (_prdvm.SizingCaseModel != null)
                {
                    if (_prdvm.SizingCaseModel.PRDType == ReliefDeviceType.Valve)
                    {
                        double dValue = _prdvm.SizingCaseModel.get_CalcOrifice(true);
                        if (!Double.IsNaN(dValue))
                        {
                            dValue = double.Parse(Format.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit, dValue, UnitTypes.SmallArea)));
                            return dValue;
                        }
                        else
                            return dValue;
                    }
                    else
                    {
                        double dValue = _prdvm.SizingCaseModel.get_CalcRDDiam(true);
                        if (Double.IsNaN(dValue))
                            return double.NaN;
                        else
                        {
                           // Only positive diameters are converted. Zero or a negative value goes
                           // to FormatOrificeValue unconverted.
                           if (dValue > 0)
                                dValue = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength2_cm, DefaultUnits.Instance.SmallLength2DisplayUnit, dValue, UnitTypes.SmallLength2);

                            return double.Parse(Format.FormatOrificeValue(dValue));   
                        }
                    }
                }
                else
                    return double.NaN;
            }
            
        } 

        /// <summary>
        /// property for API Sel Orif. column
        /// </summary>
        public object SelOri
        {
            // Typed as object because the cell may supply a string or a number. Null or text that
            // does not parse as a double is ignored, with no change and no notification.
            set
            {
                double dValue;

                if (value==null || !double.TryParse(value.ToString(), out dValue))
                    return;

                if (_prdvm.SizingCaseModel != null)
                {
                    if (_prdvm.SizingCaseModel.PRDType == ReliefDeviceType.Valve)
                    {
                        // For a valve, the parsed number is handed to SetSelectedValve, which
                        // chooses the orifice.
                        _prdvm.SizingCaseModel.SetSelectedValve(dValue);
                    }
                    else
                    {
                        // The text of a double is never empty. The "NaN" test catches input such
                        // as "NaN", which TryParse accepts and which is then stored as NaN. Other
                        // numbers are converted from in to cm and rounded by FormatOrificeValue
                        // before storing.
                        if (!string.IsNullOrEmpty(dValue.ToString()) && dValue.ToString() != "NaN")
                            _prdvm.SizingCaseModel.SelRDDiam = double.Parse(Format.FormatOrificeValue(UnitConversion.ConvertToDefaultDisplayValue("in", "cm", dValue, "SmallLength2")));
                        else
                            _prdvm.SizingCaseModel.SelRDDiam = double.NaN;
                    }

                    // The summary is told about the selection before the columns are raised, so
                    // values it recomputes are current when the grid re-reads them.
                    _summaryvm.SelectOrificeChanged();
                    NotifyAllPropertyChanged();
                }
            }
            get
            {
                if (_prdvm.SizingCaseModel != null)
                {
                    if (_prdvm.SizingCaseModel.PRDType == ReliefDeviceType.Valve)
                    {
                        // The getter returns different types: SelectOrifice as stored for a valve,
                        // a formatted string for other devices, and a double NaN with no model.
                        return _prdvm.SizingCaseModel.SelectOrifice;
                    }
                    else
                    {
                        double dValue = _prdvm.SizingCaseModel.SelRDDiam;
                        if (dValue > 0)
                           dValue = UnitConversion.ConvertToDefaultDisplayValue("cm", DefaultUnits.Instance.SmallLength2DisplayUnit, dValue, "SmallLength2");

                        return Format.FormatOrificeValue(dValue);
                    }
                }
                else
                    return double.NaN;
            }
        } 

        /// <summary>
        /// property for Lift Travel column
        /// </summary>
        public double FractionOfFullLift
        {
            // Reads the summary's displayed relief device, not this row's device, so every row
            // shows the same lift. It is NaN when any link is null or that device is not a
            // PSVValveModel.
            get
            {
                return (_summaryvm?.PRDSystemModel?.DisplayedReliefDevice as PSVValveModel)?.LiftRestriction ?? Double.NaN;
            }
        } 

        /// <summary>
        /// property for rated flow column
        /// </summary>
        public double RatedFlow
        {
            get 
            {
                double dValue;
                if (_prdvm.SizingCaseModel != null)
                {
                    // With the HEM_Omega sizing method, the calculated mass flow rate is shown.
                    // Every other method shows RatedFlow.
                    if (_prdvm.SizingCaseModel.get_OrificeCalcModel(true) == OrificeSizingMethod.HEM_Omega)
                        dValue = _prdvm.SizingCaseModel.get_CalcMassFlowrate(true);
                    else
                        dValue = _prdvm.SizingCaseModel.RatedFlow;

                    string displayRatedFlowValue = Format.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit, dValue, UnitTypes.MassFlow));
                    // When the formatter returns FormResource.str_Empty, NaN is returned instead
                    // of parsing that text.
                    if (displayRatedFlowValue == FormResource.str_Empty)
                        return Double.NaN;
                    else
                        return double.Parse(displayRatedFlowValue);
                }
                else
                    return double.NaN;
            }
        } 

        public double CapPer
        {
            get
            {
                // The capacity fraction from the summary is scaled to a percentage, e.g. 0.85
                // becomes 85.
                return _summaryvm.get_RatedFlowCapacity(_prdvm.Index) * 100;
            }
        }
        /// <summary>
        /// Read only status of set pressure increase
        /// </summary>
        public bool IsSetPreIncReadOnly
        {
            get { return _isSetPreIncReadOnly; }
            set { _isSetPreIncReadOnly = value; }

        }
        /// <summary>
        /// Read only status of req flow split.
        /// </summary>
        public bool IsReqFlowSplitReadOnly
        {
            get { return _isReqFlowSplitReadOnly; }
            set { _isReqFlowSplitReadOnly = value; }
        }
        #region Private mothods

        /// <summary>
        /// Raises every value column, because one edit can change values the summary derives for
        /// other columns. CanEditOverPress and the two read-only flags are not in this list, so
        /// setting them does not notify the grid.
        /// </summary>
        private void NotifyAllPropertyChanged()
        {
            NotifyPropertyChanged("SetPreInc");
            NotifyPropertyChanged("SetPre");
            NotifyPropertyChanged("AllOverPre");
            NotifyPropertyChanged("ReqFlowSplit");
            NotifyPropertyChanged("FlowAmount");
            NotifyPropertyChanged("CalOri");
            NotifyPropertyChanged("SelOri");
            NotifyPropertyChanged("RatedFlow");
            NotifyPropertyChanged("FractionOfFullLift");
            NotifyPropertyChanged("CapPer");
            NotifyPropertyChanged("IsFlowSplitNormalized");
            NotifyPropertyChanged("RelPress");
        }
      
        #endregion

        #region Private fields
        /// <summary>
        /// _prdvm supplies the name, Index and sizing case for this row. _summaryvm is the summary
        /// shared by all rows and holds the per-Index values.
        /// </summary>
        private PRDViewModel _prdvm;
        private PRDSummaryViewModel _summaryvm;
        private bool _caneditOverPress;
        private bool _isSetPreIncReadOnly;
        private bool _isReqFlowSplitReadOnly;
        #endregion Private fields
    }

    /// <summary>
    /// corresponding to the grid in spare prd configuration mode
    /// </summary>
    public class SpareGridItem : INotifyPropertyChanged
    {
        #region Events

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Methods
        /// <summary>
        /// Same pattern as the multiple valve row: the handler is checked for null before raising.
        /// </summary>
        public void NotifyPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
       
        /// <summary>
        /// constructor
        /// </summary>
        public SpareGridItem(PRDViewModel prdvm, PRDSummaryViewModel summaryvm)
        {
            // No overpressure edit flag is kept here, unlike the multiple valve row.
            _prdvm = prdvm;
            _summaryvm = summaryvm;
        }

        /// <summary>
        /// property for Name column
        /// </summary>
        public string Name
        {
            get { return _prdvm.PRDName; }
        }

        /// <summary>
        /// property for the setPressureIncrease colmn
        /// </summary>
        public double SetPreInc
        {
            set
            {

                // Spare increases use their own accessor pair keyed by Index, apart from the
                // multiple valve indexer. No system messages are updated, and only the two set
                // pressure columns are raised.
                _summaryvm.set_SpareSetPressureIncrease(_prdvm.Index, value);
                NotifyPropertyChanged("SetPreInc");
                NotifyPropertyChanged("SetPre");
            }
            get
            {
                return _summaryvm.get_SpareSetPressureIncrease(_prdvm.Index);
            }
        }

        /// <summary>
        /// property for Set Pressure column
        /// </summary>
        public double SetPre
        {
            get
            {
                return _prdvm.SetPressure;
            }
        }

        /// <summary>
        /// propert for all column
        /// </summary>
        public double AllOverPre
        {
            set
            {
                if(_prdvm.SizingCaseModel!=null)
                {
                    // This calls no summary update. The notify helper here raises only SetPreInc
                    // and SetPre, so AllOverPre itself is not announced.
                    _prdvm.SizingCaseModel.SpecifiedOverpressurePct = value;
                    NotifyAllPropertyChanged();
                }
                    
            }
            get
            {
                if (_prdvm.SizingCaseModel != null)
                    return _prdvm.SizingCaseModel.SpecifiedOverpressurePct;
                else
                    return double.NaN;
            }
        }

        /// <summary>
        /// property for Rel Pressure column
        /// </summary>
        public double RelPress
        {
            get
            {
                if (_prdvm.SizingCaseModel != null)
                {
                    // Same conversion as the multiple valve row: relieving pressure from barG to
                    // the gauge display unit, with NaN passed through.
                    double dValue = _prdvm.SizingCaseModel.get_RelPress(true);
                    if (!Double.IsNaN(dValue))
                    {
                        return double.Parse(Format.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG, DefaultUnits.Instance.GaugePressDisplayUnit, dValue, UnitTypes.GaugePressure)));
                    }
                    else
                        return dValue;
                }
                else
                    return double.NaN;
            }
        }

        /// <summary>
        /// property for API sel ori column
        /// </summary>
        public object SelOri
        {
            set
            {
                double dValue;

                // Null or unparseable input is ignored, the same as in the multiple valve row.
                if (value==null || !double.TryParse(value.ToString(), out dValue))
                    return;

                if (_prdvm.SizingCaseModel != null)
                {
                    if (_prdvm.SizingCaseModel.PRDType == ReliefDeviceType.Valve)
                    {
                        _prdvm.SizingCaseModel.SetSelectedValve(dValue);
                    }
                    else
                    {
                        // Parsed NaN is stored as NaN. Any other number is converted from in to cm
                        // and rounded before it becomes SelRDDiam.
                        if (!string.IsNullOrEmpty(dValue.ToString()) && dValue.ToString() != "NaN")
                            _prdvm.SizingCaseModel.SelRDDiam = double.Parse(Format.FormatOrificeValue(UnitConversion.ConvertToDefaultDisplayValue("in", "cm", dValue, "SmallLength2")));
                        else
                            _prdvm.SizingCaseModel.SelRDDiam = double.NaN;
                    }

                    // The summary is told first. The notify helper that follows raises only the
                    // set pressure columns, not SelOri.
                    _summaryvm.SelectOrificeChanged();
                    NotifyAllPropertyChanged();
                }
            }
            get
            {
                if (_prdvm.SizingCaseModel != null)
                {
                    if (_prdvm.SizingCaseModel.PRDType == ReliefDeviceType.Valve)
                    {
                        return _prdvm.SizingCaseModel.SelectOrifice;
                    }
                    else
                    {
                        double dValue = _prdvm.SizingCaseModel.SelRDDiam;
                        // Only positive stored diameters are converted from cm to the display unit
                        // before formatting.
                        if (dValue > 0)
                            dValue = UnitConversion.ConvertToDefaultDisplayValue("cm", DefaultUnits.Instance.SmallLength2DisplayUnit, dValue, "SmallLength2");
                        return Format.FormatOrificeValue(dValue);
                    }
                }
                else
                    return double.NaN;
                
            }
        }

        /// <summary>
        /// Only external code sets this flag; this class stores it and returns it.
        /// </summary>
        public bool IsSetPreIncReadOnly
        {
            get { return _isSetPreIncReadOnly; }
            set { _isSetPreIncReadOnly = value; }

        }
        #region Private mothods

        /// <summary>
        /// Announces only the set pressure increase and set pressure columns.
        /// </summary>
        private void NotifyAllPropertyChanged()
        {
            NotifyPropertyChanged("SetPreInc");
            NotifyPropertyChanged("SetPre");
        }

        #endregion

        #region Private fields
        /// <summary>
        /// Row identity and the shared summary, with the same roles as in the multiple valve row.
        /// </summary>
        private PRDViewModel _prdvm;
        private PRDSummaryViewModel _summaryvm;
        private bool _isSetPreIncReadOnly;
        #endregion Private fields
    }
}
