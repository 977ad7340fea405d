using System;
using System.ComponentModel;
using System.Globalization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Shared part of the column analysis variables: the property name the variable stands for,
    /// whether its value was typed in, defaulted or calculated, and change notification for bindings.
    /// </summary>
    [Serializable]
    public abstract class CAVariableBase : INotifyPropertyChanged
    {
        private VariableStatusEnum _VariableStatus = VariableStatusEnum.Notset;
        private bool _IsHighlighted;
        private bool _IsEnabled = true;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public string PropertyName { get; set; }

        public VariableStatusEnum VariableStatus
        {
            get { return _VariableStatus; }
            set { _VariableStatus = value; OnPropertyChanged("VariableStatus"); }
        }

        public bool IsHighlighted
        {
            get { return _IsHighlighted; }
            set { _IsHighlighted = value; OnPropertyChanged("IsHighlighted"); }
        }

        /// <summary>False when the value does not apply in the current setup.</summary>
        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set { _IsEnabled = value; OnPropertyChanged("IsEnabled"); }
        }

        public abstract bool IsEmpty();

        protected abstract string ValueText { get; }

        /// <summary>Name, value and status, as sent with an engine input slot.</summary>
        public string PropertyInfomaiton()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}={1} ({2})", PropertyName, ValueText, VariableStatus);
        }

        public override string ToString()
        {
            return ValueText;
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>A real value of a quantity type in base units; VariableHelper.Empty marks a missing value.</summary>
    [Serializable]
    public class CARealVariable : CAVariableBase
    {
        private double _Value = VariableHelper.Empty;

        public CARealVariable() : this(QuantityTypeEnum.None) { }

        public CARealVariable(QuantityTypeEnum quantityType) { QuantityType = quantityType; }

        public CARealVariable(string propertyName) : this(propertyName, QuantityTypeEnum.None) { }

        public CARealVariable(string propertyName, QuantityTypeEnum quantityType) : this(quantityType) { PropertyName = propertyName; }

        public CARealVariable(QuantityTypeEnum quantityType, double value) : this(quantityType) { _Value = value; }

        public QuantityTypeEnum QuantityType { get; set; }

        /// <summary>The value, or null when it is empty.</summary>
        public double? NullableValue
        {
            get { return IsEmpty() ? (double?)null : _Value; }
        }

        public double Value
        {
            get { return _Value; }
            set { _Value = value; OnPropertyChanged("Value"); }
        }

        public override bool IsEmpty()
        {
            return VariableHelper.IsEmpty(_Value);
        }

        /// <summary>The value converted from base (SI) units to the simulator's display unit.</summary>
        public double GetDisplayValue(Contracts.ISimulatorCADataProvider provider, Contracts.ApplicationType applicationType)
        {
            if (IsEmpty() || provider == null || QuantityType == QuantityTypeEnum.None)
            {
                return _Value;
            }
            return provider.GetDisplayValue(QuantityType, _Value, provider.GetSIUnit(QuantityType));
        }

        /// <summary>
        /// The value converted from base (SI) units to the simulator's display unit and formatted,
        /// followed by that unit; empty when no value is set.
        /// </summary>
        public string GetDisplayValueWithUnit(Contracts.ISimulatorCADataProvider provider, string format, Contracts.ApplicationType applicationType)
        {
            if (IsEmpty())
            {
                return string.Empty;
            }
            if (provider == null || QuantityType == QuantityTypeEnum.None)
            {
                return _Value.ToString(format, CultureInfo.CurrentCulture);
            }
            double display = GetDisplayValue(provider, applicationType);
            return string.Format(CultureInfo.CurrentCulture, "{0} {1}", display.ToString(format, CultureInfo.CurrentCulture), provider.GetDisplayUnit(QuantityType));
        }

        protected override string ValueText { get { return _Value.ToString(CultureInfo.InvariantCulture); } }

        public override bool Equals(object obj)
        {
            CARealVariable other = obj as CARealVariable;
            return other != null && QuantityType == other.QuantityType && VariableStatus == other.VariableStatus
                && (IsEmpty() ? other.IsEmpty() : VariableHelper.IsDoubleEqual(_Value, other._Value));
        }

        public override int GetHashCode()
        {
            return QuantityType.GetHashCode();
        }
    }

    /// <summary>
    /// An integer value, or an engine code whose option name is kept in EnumString; VariableHelper.IntegerEmpty marks a missing value.
    /// </summary>
    [Serializable]
    public partial class CAIntegerVariable : CAVariableBase
    {
        private int _Value = VariableHelper.IntegerEmpty;
        private string _EnumString;

        public CAIntegerVariable() { }

        public CAIntegerVariable(string propertyName) { PropertyName = propertyName; }

        public CAIntegerVariable(int value) { _Value = value; }

        public CAIntegerVariable(string propertyName, int value) : this(value) { PropertyName = propertyName; }

        public static explicit operator int(CAIntegerVariable variable) { return variable.Value; }

        public int Value
        {
            get { return _Value; }
            set { _Value = value; OnPropertyChanged("Value"); }
        }

        /// <summary>True when the value is an option code named by EnumString.</summary>
        public bool IsEnum { get { return !string.IsNullOrEmpty(_EnumString); } }

        public string EnumString
        {
            get { return _EnumString; }
            set { _EnumString = value; OnPropertyChanged("EnumString"); }
        }

        /// <summary>The enum the integer code belongs to, where the code is read as an enum.</summary>
        public Type EnumType { get; set; }

        /// <summary>The option names valid for the code, in code order.</summary>
        public System.Collections.Generic.List<string> EnumOptions { get; set; }

        /// <summary>The option name of the code: EnumString, else the EnumType member name, else null.</summary>
        public string GetEnumStringValue()
        {
            if (IsEnum)
            {
                return _EnumString;
            }
            if (EnumType != null && !IsEmpty() && Enum.IsDefined(EnumType, _Value))
            {
                return Enum.GetName(EnumType, _Value);
            }
            return null;
        }

        public override bool IsEmpty()
        {
            return VariableHelper.IsIntegerEmpty(_Value);
        }

        protected override string ValueText { get { return IsEnum ? _EnumString : _Value.ToString(CultureInfo.InvariantCulture); } }

        public override bool Equals(object obj)
        {
            CAIntegerVariable other = obj as CAIntegerVariable;
            return other != null && _Value == other._Value && _EnumString == other._EnumString && VariableStatus == other.VariableStatus;
        }

        public override int GetHashCode()
        {
            return _Value;
        }
    }

    /// <summary>A text value such as a stream name; null or empty is missing.</summary>
    [Serializable]
    public class StringCAVariable : CAVariableBase
    {
        private string _Value;

        public StringCAVariable() { }

        public StringCAVariable(string value) { _Value = value; }

        public string Value
        {
            get { return _Value; }
            set { _Value = value; OnPropertyChanged("Value"); }
        }

        public override bool IsEmpty()
        {
            return string.IsNullOrEmpty(_Value);
        }

        protected override string ValueText { get { return _Value; } }
    }
}
