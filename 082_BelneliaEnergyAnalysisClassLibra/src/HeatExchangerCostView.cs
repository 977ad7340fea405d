using System;
using System.ComponentModel;
using System.Globalization;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// One heat exchanger cost rule, Cost = A + B * Area ^ C, as shown on the cost page. A, B and C are kept
    /// as the text the user typed (current culture); B is stored for area in m2 and shown for area in the
    /// user's area unit.
    /// </summary>
    [Serializable]
    public class HeatExchangerCostView : INotifyPropertyChanged
    {
        /// <summary>Display names of the two rule types; the cost page sets them from its resources.</summary>
        public static string RuleType_HeatExchanger;

        public static string RuleType_FiredHeater;

        private string _name;
        private string _variableA;
        private string _variableB;
        private string _variableC;
        private HeatExchangerType _formulaType;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public int Index { get; set; }

        /// <summary>The two built-in rules (Default and Fired Heater) cannot be deleted.</summary>
        public bool CanBeDeleted { get; set; } = true;

        public IValueUnit ValueUnitConverter { get; set; }

        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }

        public HeatExchangerType FormulaType
        {
            get { return _formulaType; }
            set { _formulaType = value; OnPropertyChanged("FormulaType"); OnPropertyChanged("FormulaTypeName"); }
        }

        public string FormulaTypeName
        {
            get { return FormulaType == HeatExchangerType.FireHeater ? RuleType_FiredHeater : RuleType_HeatExchanger; }
        }

        public string VariableA
        {
            get { return _variableA; }
            set { _variableA = value; OnPropertyChanged("VariableA"); }
        }

        public string VariableB
        {
            get { return _variableB; }
            set { _variableB = value; OnPropertyChanged("VariableB"); OnPropertyChanged("DisplayVariableB"); }
        }

        public string VariableC
        {
            get { return _variableC; }
            set { _variableC = value; OnPropertyChanged("VariableC"); OnPropertyChanged("DisplayVariableB"); OnPropertyChanged("DisplayVariableC"); }
        }

        /// <summary>
        /// B for area in the user's unit: B * m2 ^ C equals B' * (k * m2) ^ C with k the m2-to-user factor, so B' = B / k ^ C.
        /// </summary>
        public string DisplayVariableB
        {
            get
            {
                double b;
                if (!TryParse(_variableB, out b)) return _variableB;
                return (b / Math.Pow(AreaFactor, ExponentC)).ToString(CultureInfo.CurrentCulture);
            }
            set
            {
                double b;
                VariableB = TryParse(value, out b) ? (b * Math.Pow(AreaFactor, ExponentC)).ToString(CultureInfo.CurrentCulture) : value;
            }
        }

        public string DisplayVariableC
        {
            get { return VariableC; }
            set { VariableC = value; }
        }

        private double AreaFactor
        {
            get { return ValueUnitConverter == null ? 1.0 : Convert.ToDouble(ValueUnitConverter.Convert(1.0, PropertyEnum.Area), CultureInfo.InvariantCulture); }
        }

        private double ExponentC
        {
            get { double c; return TryParse(_variableC, out c) ? c : 1.0; }
        }

        private static bool TryParse(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value);
        }

        private void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
