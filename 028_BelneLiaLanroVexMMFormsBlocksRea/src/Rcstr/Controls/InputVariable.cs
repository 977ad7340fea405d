using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
    /// <summary>
    /// An input of a geometry diagram, bound to the engine variable at DataPath. Each change the
    /// diagram makes is reported through InputChanged so that it can be written to the engine.
    /// </summary>
    public abstract partial class InputVariable : INotifyPropertyChanged
    {
        private string _caption;
        private DataSource _dataSource;
        private bool _isEnabled = true;

        protected InputVariable(string dataPath, string caption)
        {
            DataPath = dataPath;
            _caption = caption;
        }

        public string DataPath { get; private set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; OnPropertyChanged("Caption"); }
        }

        public DataSource DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; OnPropertyChanged("DataSource"); }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; OnPropertyChanged("IsEnabled"); }
        }

        public event InputChangedEventHandler InputChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnInputChanged(string attribute, object value)
        {
            var handler = InputChanged;
            if (handler != null)
            {
                handler(this, new InputChangedEventArgs(attribute, value));
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A numeric geometry input with its units; UnitsRow is the engine's unit row of the quantity.
    /// </summary>
    public partial class GeometryVariable : InputVariable
    {
        private double? _value;
        private string _units;
        private ReadOnlyCollection<string> _unitsList;

        public GeometryVariable(string dataPath, string caption = null) : base(dataPath, caption)
        {
        }

        public int UnitsRow { get; set; }

        /// <summary>Only a different value is reported as a change.</summary>
        public double? Value
        {
            get { return _value; }
            set
            {
                if (_value == value)
                    return;
                _value = value;
                OnPropertyChanged("Value");
                OnInputChanged("value", value);
            }
        }

        public string Units
        {
            get { return _units; }
            set
            {
                if (_units == value)
                    return;
                _units = value;
                OnPropertyChanged("Units");
                OnInputChanged("uom", value);
            }
        }

        public ReadOnlyCollection<string> UnitsList
        {
            get { return _unitsList; }
            set { _unitsList = value; OnPropertyChanged("UnitsList"); }
        }
    }

    /// <summary>
    /// The head shape of one end of the pot; it is reported by its option name.
    /// </summary>
    public class HeadVariable : InputVariable
    {
        private HeadType _value;

        public HeadVariable(string dataPath, string caption = null) : base(dataPath, caption)
        {
        }

        public HeadType Value
        {
            get { return _value; }
            set
            {
                if (_value == value)
                    return;
                _value = value;
                OnPropertyChanged("Value");
                OnInputChanged("value", value.ToString());
            }
        }
    }
}
