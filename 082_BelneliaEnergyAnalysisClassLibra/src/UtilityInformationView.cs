/*
 * Presents a UtilityInformation model for display: nearly every getter reads one model value,
 * converts it to the user's units through the model's ValueUnitConvert, and formats it as text.
 * The only write path is the DeltaMinTemperature setter. It parses the text, converts it back to
 * model units, checks the range, stores it on the model and raises change notifications. Heat
 * exchangers are wrapped into views once, in the constructor. The second class forwards
 * SystemUnit_Label's change events through a weak relay, so the singleton does not keep the view
 * alive, and it registers "Name" with the label on construction and removes it in its finalizer.
 */
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// Serializable view-model; the event backing field is excluded from serialization further
    /// down, so subscribers are not written out with it.
    /// </summary>
    [Serializable]
    public class UtilityInformationView : INotifyPropertyChanged
    {
        UtilityInformation _utilityModel;
        bool _isTminChanged;
        /// <summary>
        /// Multiplier used only by CostIndicesAbsoluteCost; the default of 1.0 leaves that value
        /// unchanged.
        /// </summary>
        double _operationHoursPerYear = 1.0;
        /// <summary>
        /// Filled only by the constructor, so the exchanger views are a snapshot of the model's
        /// list at construction time.
        /// </summary>
        SurfaceAreanBaseViewCollection _heatExchangers = new SurfaceAreanBaseViewCollection();

        #region properties

        /// <summary>
        /// A null utility or a null HeatExchangers list leaves the exchanger collection empty
        /// rather than failing.
        /// </summary>
        internal UtilityInformationView(UtilityInformation utility, double operationHoursPerYear = 1.0)
        {
            _utilityModel = utility;
            _operationHoursPerYear = operationHoursPerYear;

            if (utility != null && utility.HeatExchangers != null)
            {
                foreach(SurfaceAreanBaseEntity entity in utility.HeatExchangers)
                {
                    _heatExchangers.Add(new SurfaceAreanBaseView(entity));
                }
            }
        }

        #region Surface Area Tab Display

        public string Name
        {
            get { return _utilityModel.Name; }
        }

        public string UtilityStatus
        {
            get { return _utilityModel.UtilityStatus; }
        }

        public string UtilityStatusToolTip
        {
            get { return _utilityModel.UtilityStatusToolTip; }
        }

        // 总流量：仅为当前热交换器的总流量
        public double CurrentTotalFlow
        {
            get
            {
                // Sums raw MassFlow in model units with no unit conversion; with no exchangers the
                // result is 0.0. Example: exchangers with 2.5 and 1.5 give 4.0.
                return HeatExchangers.Count() == 0 ? 0.0 : HeatExchangers.Sum(item => item.HXDataEntity.MassFlow);
            }
        }

        // 目标流量
        public string TargetFlow
        {
            // Converted as GHGFlow and shown to four significant digits with the mass-flow unit
            // label, e.g. 1234.567 becomes "1235" followed by the unit.
            get
            {
                // GHG目标流量转换value
                double targetFlowConvertValue = (double)_utilityModel.ValueUnitConvert.Convert(_utilityModel.TargetFlow, PropertyEnum.GHGFlow);

                // 组合显示文本，新的显示格式为：流量(GHG目标流量)
                return string.Format(CultureInfo.CurrentCulture, "{0} {1}", targetFlowConvertValue.ToString("G4"), SystemUnit_Label.Instance.MassflowUserUnit);
            }
        }

        // 节省潜力流量
        public string SavingPotentialFlow
        {
            // The difference is taken in model units before conversion, so it is negative when the
            // current total flow is below the target.
            get
            {
                // GHG目标流量转换value
                double targetFlowConvertValue = (double)_utilityModel.ValueUnitConvert.Convert(CurrentTotalFlow - _utilityModel.TargetFlow, PropertyEnum.GHGFlow);

                // 组合显示文本，新的显示格式为：流量(GHG目标流量)
                return string.Format(CultureInfo.CurrentCulture, "{0} {1}", targetFlowConvertValue.ToString("G4"), SystemUnit_Label.Instance.MassflowUserUnit);
            }
        }

        // 当前
        public string Current
        {
            get
            {
                // G4 keeps four significant digits; dblCurrent below returns the same converted
                // value unrounded.
                double dblCurrent = (double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.Current, PropertyEnum.Enthalpy));
                return dblCurrent.ToString("G4");
            }
        }

        // 实际成本
        public string ActualCost
        {
            get
            {
                // Cost is the original current value times CostIndices, converted as Fiscal and
                // printed with default formatting, unlike the G4 enthalpy values.
                return ((double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.OriginalCurrentValue * _utilityModel.CostIndices, PropertyEnum.Fiscal))).ToString();
            }
        }

        // 目标
        public string Target
        {
            get
            {
                double dblTarget = (double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.Target, PropertyEnum.Enthalpy));
                return dblTarget.ToString("G4");
            }
        }

        /// <summary>
        /// Numeric, unrounded counterpart of Current, with the same Enthalpy conversion.
        /// </summary>
        public double dblCurrent
        {
            get
            {
                return (double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.Current, PropertyEnum.Enthalpy));
            }
        }

        /// <summary>
        /// Numeric, unrounded counterpart of Target.
        /// </summary>
        public double dblTarget
        {
            get
            {
                return (double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.Target, PropertyEnum.Enthalpy));
            }
        }

        // 目标成本
        public string TargetCost
        {
            get
            {
                return ((double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.OriginalTargetValue * _utilityModel.CostIndices, PropertyEnum.Fiscal))).ToString();
            }
        }

        // 范围
        public string Scope
        {
            get
            {
                // Current minus Target is computed in model units and converted once, then shown
                // to four significant digits.
                return ((double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.Current - _utilityModel.Target, PropertyEnum.Enthalpy))).ToString("G4");
            }
        }
        // 绝对成本指数
        public string CostIndicesAbsoluteCost
        {
            get
            {
                // Formats with no decimals using invariant grouping, then swaps "," for the
                // current culture's group separator. Example: 1234567.8 with 1.0 hours gives
                // "1,234,568", which becomes "1.234.568" where "." is the separator.
                return (_utilityModel.CostIndicesAbsoluteCost * _operationHoursPerYear).ToString("N0", CultureInfo.InvariantCulture).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);
            }
        }

        // 比重
        public string CostIndicesPercentage
        {
            get
            {
                // 由于是流程开车状态下的优化，当前热负荷永远不可能为0，除非该流程中本来就没有这个公用工程。那样的话，优化出来的目标热负荷为N/A
                if (_utilityModel.Current == 0 && _utilityModel.Target > 0)
                    return "N/A";

                // The model holds a percent number, so it is divided by 100 for the "P2" format.
                // The trailing percent sign and any space are then trimmed, e.g. 12.5 gives
                // "12.50".
                return (_utilityModel.CostIndicesPercentage / 100.0).ToString("P2").TrimEnd('%').TrimEnd();
            }
        }

        public string CarbonCostSavingsPercent
        {
            get
            {
                {
                    // Same percent handling as CostIndicesPercentage, without the N/A case.
                    return (_utilityModel.CarbonCostSavingsPercent / 100.0).ToString("P2").TrimEnd('%').TrimEnd();
                }
            }
        }

        public string CarbonCostSavingsPerYear
        {
            get
            {
                {
                    // Same culture-aware grouping as CostIndicesAbsoluteCost, but without the
                    // operation-hours multiplier.
                    return _utilityModel.CarbonCostSavingsPerYear.ToString("N0", CultureInfo.InvariantCulture).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);
                }
            }
        }

        // GHG当前值：流量*GHG参考因数
        public string GHGCurrent
        {
            get
            {
                double dblGHGCurrent = (double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.GHGCurrent, PropertyEnum.GHGFlow));
                return dblGHGCurrent.ToString("G4");
            }
        }

        // GHG目标值：流量*GHG参考因数
        public string GHGTarget
        {
            get
            {
                double dblGHGTarget = (double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.GHGTarget, PropertyEnum.GHGFlow));
                return dblGHGTarget.ToString("G4");
            }
        }

        // GHG数据库中的当前值：GHG当前值*GHG Cost Rate
        public string GHGCurrentDB
        {
            get
            {
                double dblGHGCurrent = (double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.GHGCurrentDB, PropertyEnum.Fiscal));
                return dblGHGCurrent.ToString();
            }
        }

        // GHG数据库中的目标值：GHG目标值*GHG Cost Rate
        public string GHGTargetDB
        {
            get
            {
                double dblGHGTarget = (double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.GHGTargetDB, PropertyEnum.Fiscal));
                return dblGHGTarget.ToString();
            }
        }

        public string GHGScope
        {
            get
            {
                // Difference of the GHG current and target values, converted once as GHGFlow.
                return ((double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.GHGCurrent - _utilityModel.GHGTarget, PropertyEnum.GHGFlow))).ToString("G4");
            }
        }

        #endregion Surface Area Tab Display


        #region General Tab Display

        public UtilityType UtilityType { get { return _utilityModel.UtilityType; } }


        // 温差增量： 加热系统用最小值,冷却系统用最大值
        public string DeltaMinTemperature
        {
            get
            {
                // Values below -100 are shown as an empty box; values accepted by the setter
                // always lie strictly between -100 and 100.
                if (_utilityModel.DeltaMinTemperature < -100)
                    return string.Empty;
                double i = (double)(_utilityModel.ValueUnitConvert.Convert(_utilityModel.DeltaMinTemperature, PropertyEnum.DeltaTemperature));
                return i.ToString("F1");
            }
            set
            {
                // Null or empty text is ignored, as is text equal to the model's stored value
                // rendered with default ToString.
                if (!String.IsNullOrEmpty(value) &&
                    String.Compare(value, _utilityModel.DeltaMinTemperature.ToString()) != 0)
                {
                    // 冷公用工程禁止修改Tmin
                    if (_utilityModel.UtilityType == UtilityType.HEATING || _utilityModel.UtilityType == UtilityType.NONE)
                    {
                        double inputValue;
                        // Unparsable text is dropped silently; TryParse here reads the text with
                        // the current culture.
                        if (Double.TryParse(value, out inputValue))
                        {
                            // The input is converted back to model units first, so the range check
                            // below is in model units.
                            double pt = (double)(_utilityModel.ValueUnitConvert.Convert(inputValue, PropertyEnum.ToDeltaTemperature));
                            // Both bounds are exclusive: 99.9 is stored, while 100 or -100 is
                            // rejected with no notification.
                            if (-100 < pt && 100 > pt)
                            {
                                _utilityModel.DeltaMinTemperature = pt;
                                // The value notification is raised first; setting IsTMinChanged
                                // then raises its own notification for the flag.
                                OnPropertyChanged("DeltaMinTemperature");

                                IsTMinChanged = true;
                            }
                        }
                    }
                }
            }
        }

        // T-min 修改标志
        public bool IsTMinChanged
        {
            get
            {
                // The flag lives on the model, not in this view, so it is kept with the model's
                // data.
                return _utilityModel.IsTMinChanged;
            }
            set
            {
                _utilityModel.IsTMinChanged = value;
                OnPropertyChanged("IsTMinChanged");
            }
        }

        // 冷冻剂默认值
        public string RefregientTip
        {
            // The default range 3–5 is given in model units and converted for display. Without a
            // converter, the raw numbers are shown with a fixed "C" label, e.g. "3 - 5 C".
            get
            {
                double dLow = 3;
                double dHigh = 5;

                string strTemp = string.Format("{0} - {1} C", dLow, dHigh);
                if (_utilityModel.ValueUnitConvert != null)
                {
                    // 温差增量
                    string pt1 = ((double)(_utilityModel.ValueUnitConvert.Convert(dLow, PropertyEnum.DeltaTemperature))).ToString("F1");
                    string pt2 = ((double)(_utilityModel.ValueUnitConvert.Convert(dHigh, PropertyEnum.DeltaTemperature))).ToString("F1");

                    strTemp = string.Format("{0} - {1} {2}", pt1, pt2, SystemUnit_Label.Instance.TempUserUnit);
                }

                return strTemp;
            }
        }

        /// <summary>
        /// Same pattern as RefregientTip, with a 10–20 range.
        /// </summary>
        public string StreamTip
        {
            get
            {
                double dLow = 10;
                double dHigh = 20;

                string strTemp = string.Format("{0} - {1} C", dLow, dHigh);
                if (_utilityModel.ValueUnitConvert != null)
                {
                    // 温差增量
                    string pt1 = ((double)(_utilityModel.ValueUnitConvert.Convert(dLow, PropertyEnum.DeltaTemperature))).ToString("F1");
                    string pt2 = ((double)(_utilityModel.ValueUnitConvert.Convert(dHigh, PropertyEnum.DeltaTemperature))).ToString("F1");

                    strTemp = string.Format("{0} - {1} {2}", pt1, pt2, SystemUnit_Label.Instance.TempUserUnit);
                }

                return strTemp;
            }
        }

        /// <summary>
        /// Single-value hint of 5, converted the same way.
        /// </summary>
        public string FluegasTip
        {
            get
            {
                double dLow = 5;

                string strTemp = string.Format("{0} C", dLow);
                if (_utilityModel.ValueUnitConvert != null)
                {
                    // 气相温差增量
                    string pt1 = ((double)(_utilityModel.ValueUnitConvert.Convert(dLow, PropertyEnum.DeltaTemperature))).ToString("F1");

                    strTemp = string.Format("{0} {1}", pt1, SystemUnit_Label.Instance.TempUserUnit);
                }

                return strTemp;
            }
        }

        /// <summary>
        /// Range of 25–40, converted the same way.
        /// </summary>
        public string FluegasForSGTip
        {
            get
            {
                double dLow = 25;
                double dHigh = 40;

                string strTemp = string.Format("{0} - {1} C", dLow, dHigh);
                if (_utilityModel.ValueUnitConvert != null)
                {
                    // 温差增量
                    string pt1 = ((double)(_utilityModel.ValueUnitConvert.Convert(dLow, PropertyEnum.DeltaTemperature))).ToString("F1");
                    string pt2 = ((double)(_utilityModel.ValueUnitConvert.Convert(dHigh, PropertyEnum.DeltaTemperature))).ToString("F1");

                    strTemp = string.Format("{0} - {1} {2}", pt1, pt2, SystemUnit_Label.Instance.TempUserUnit);
                }

                return strTemp;
            }
        }

        /// <summary>
        /// Single-value hint of 5, identical in form to FluegasTip.
        /// </summary>
        public string FluegasForAirTip
        {
            get
            {
                double dLow = 5;

                string strTemp = string.Format("{0} C", dLow);
                if (_utilityModel.ValueUnitConvert != null)
                {
                    // 气相温差增量
                    string pt1 = ((double)(_utilityModel.ValueUnitConvert.Convert(dLow, PropertyEnum.DeltaTemperature))).ToString("F1");

                    strTemp = string.Format("{0} {1}", pt1, SystemUnit_Label.Instance.TempUserUnit);
                }

                return strTemp;
            }
        }

        /// <summary>
        /// Range of 15–20, converted the same way.
        /// </summary>
        public string CoolingWaterTip
        {
            get
            {
                double dLow = 15;
                double dHigh = 20;

                string strTemp = string.Format("{0} - {1} C", dLow, dHigh);
                if (_utilityModel.ValueUnitConvert != null)
                {
                    // 温差增量
                    string pt1 = ((double)(_utilityModel.ValueUnitConvert.Convert(dLow, PropertyEnum.DeltaTemperature))).ToString("F1");
                    string pt2 = ((double)(_utilityModel.ValueUnitConvert.Convert(dHigh, PropertyEnum.DeltaTemperature))).ToString("F1");

                    strTemp = string.Format("{0} - {1} {2}", pt1, pt2, SystemUnit_Label.Instance.TempUserUnit);
                }

                return strTemp;
            }
        }

        #endregion General Tab Display

        public IEnumerable<SurfaceAreanBaseView> HeatExchangers
        {
            get
            {
                // Returns the internal collection instance typed as IEnumerable.
                return _heatExchangers;
            }
        }

        public bool ToolTipVisible
        {
            get
            {
                // no Added Surface Area
                if (HeatExchangers.Where(item =>
                {
                    return item.ItemType == AreaItemType.Cooler || item.ItemType == AreaItemType.Heater;
                }).Count() == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public bool TargetToolTipVisible
        {
            // A negative target flow hides the target tooltip; zero still shows it.
            get { return _utilityModel.TargetFlow >= 0; }
        }
        #endregion properties

        #region INotifyPropertyChanged members.
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers first, so raising the event with no listeners does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion INotifyPropertyChanged members.
    }

    [Serializable]
    public class ModifyHXSummaryUtilityInformationView : SummaryUtilityInformationView, System.ComponentModel.INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Not serialized, so it can be null on an instance built without running the constructor,
        /// for example by deserialization; the finalizer checks for this.
        /// </summary>
        [NonSerialized]
        private WeakRelay _relay;

        /// <summary>
        /// The singleton's event list holds the relay strongly, but the relay holds the view only
        /// weakly, so the view can still be collected and finalized.
        /// </summary>
        private sealed class WeakRelay
        {
            private readonly WeakReference _target;

            public WeakRelay(ModifyHXSummaryUtilityInformationView view)
            {
                _target = new WeakReference(view);
            }

            public void Handler(object sender, PropertyChangedEventArgs e)
            {
                // Once the view has been collected, events reaching the relay are dropped.
                ModifyHXSummaryUtilityInformationView view = _target.Target as ModifyHXSummaryUtilityInformationView;
                if (view != null)
                    view.Instance_PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// Subscribes the relay to unit-label changes and registers "Name" with the label; the
        /// finalizer undoes both.
        /// </summary>
        public ModifyHXSummaryUtilityInformationView()
        {
            _relay = new WeakRelay(this);
            SystemUnit_Label.Instance.PropertyChanged += new PropertyChangedEventHandler(_relay.Handler);
            SystemUnit_Label.Instance.AddProperty("Name");
        }

        /// <summary>
        /// Runs on the finalizer thread after the view is collected, which the weak relay makes
        /// possible.
        /// </summary>
        ~ModifyHXSummaryUtilityInformationView()
        {
            if (_relay != null)
                SystemUnit_Label.Instance.PropertyChanged -= new PropertyChangedEventHandler(_relay.Handler);
            SystemUnit_Label.Instance.RemoveProperty("Name");
        }

        private void Instance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the label's event with this view as sender and the original property name,
            // so bindings on this view refresh when units change.
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }

        public double AddedArea { get; set; }

        public string NameWithoutUserUnit { get; set; }
    }
}
