// Stand-in for ATVDataServer.ATVScalar: one variable of the engine held in memory (also one element of an array).
// A value is kept as text in the variable's unit; the controls registered with AddControl are told of every change.
using System;
using System.Collections.Generic;
using System.Globalization;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVScalar : IATVScalar
    {
        private readonly List<object> controls = new List<object>();
        private string value = string.Empty;
        private string uom;

        public ATVScalar(ATVApp app, string name, string vType, string uom = "", short category = 0)
        {
            App = app;
            VName = name;
            VType = vType;
            this.uom = uom ?? string.Empty;
            Category = category;
            HelpID = app == null ? 0 : app.NextHelpID();
            Enabled = true;
            Source = ATVDataSource.atvDSNone;
        }

        public string VName { get; private set; }
        public string VType { get; private set; }
        public short Category { get; private set; }
        public int HelpID { get; private set; }
        public IATVApp App { get; private set; }
        public ATVDataSource Source { get; set; }
        public bool Enabled { get; set; }
        public bool Required { get; set; }
        public bool Error_Renamed { get; set; }
        public string Text { get; set; }

        /// <summary>Asked by IsComplete when set; null from it means the usual rule.</summary>
        public Func<bool?> CheckCompletenessAction { get; set; }

        public object Control
        {
            get { return controls.Count > 0 ? controls[controls.Count - 1] : null; }
        }

        public string szValue
        {
            get { return value; }
            set
            {
                this.value = value ?? string.Empty;
                NotifyControls();
            }
        }

        public string Uom
        {
            get { return uom; }
            set { uom = value ?? string.Empty; NotifyControls(); }
        }

        /// <summary>Sets the unit without telling the controls.</summary>
        public string Uom0
        {
            set { uom = value ?? string.Empty; }
        }

        public void SetField(string value) { szValue = value; }

        public string szValuePureSI
        {
            get
            {
                double si;
                return TryGetSI(out si) ? si.ToString(CultureInfo.CurrentCulture) : value;
            }
            set { set_Value(SIUnit(), value); }
        }

        public double ValuePureSI
        {
            get
            {
                double si;
                return TryGetSI(out si) ? si : 0d;
            }
        }

        public int Status
        {
            get { return IsEmpty() ? (int)ATVStatusValues.ATVSTATUS_NOTSET : (int)ATVStatusValues.ATVSTATUS_SET; }
        }

        public bool IsComplete
        {
            get
            {
                bool? complete = CheckCompletenessAction == null ? null : CheckCompletenessAction();
                return complete ?? (!Required || !Enabled || !IsEmpty());
            }
        }

        public void AddControl(object control)
        {
            if (control != null && !controls.Contains(control))
            {
                controls.Add(control);
            }
        }

        public void RemoveControl(object control)
        {
            controls.Remove(control);
        }

        /// <summary>Converts the value into the unit and keeps the unit.</summary>
        public void ConvertUom(string unit)
        {
            object converted = GetValue(unit, true);
            uom = unit ?? string.Empty;
            value = converted == null ? value : Convert.ToString(converted, CultureInfo.CurrentCulture);
            NotifyControls();
        }

        /// <summary>The value, converted into the unit when asked to and the value is a number.</summary>
        public object GetValue(string unit, bool convert = true)
        {
            if (IsEmpty())
            {
                return null;
            }

            double number;
            IATVUOMCls table = UnitTable();
            if (!convert || string.IsNullOrEmpty(unit) || table == null || !double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                return value;
            }

            short from = table.GetUOMIndex(uom);
            short to = table.GetUOMIndex(unit);
            return from < 0 || to < 0 ? (object)number : table.ConvertUnit(number, from, to);
        }

        public object get_Value(string unit = "")
        {
            return GetValue(unit, !string.IsNullOrEmpty(unit));
        }

        /// <summary>Stores a value given in the unit (converted into the variable's unit).</summary>
        public void set_Value(string unit, object newValue)
        {
            string text = Convert.ToString(newValue, CultureInfo.CurrentCulture);
            double number;
            IATVUOMCls table = UnitTable();
            if (!string.IsNullOrEmpty(unit) && table != null && unit != uom && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                short from = table.GetUOMIndex(unit);
                short to = table.GetUOMIndex(uom);
                if (from >= 0 && to >= 0)
                {
                    text = table.ConvertUnit(number, from, to).ToString(CultureInfo.CurrentCulture);
                }
            }

            szValue = text;
        }

        public IATVListItem get_ListValue(short language)
        {
            ATVService service = App == null ? null : App.ATVService as ATVService;
            bool loaded = false;
            IATVList list = service == null ? null : service.GetList(VType, language, ref loaded);
            return list == null ? null : list[value];
        }

        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(value);
        }

        public void SetEmpty()
        {
            szValue = string.Empty;
        }

        public string TrimMe()
        {
            return value.Trim();
        }

        /// <summary>Tells every registered control that the variable has changed.</summary>
        public void NotifyControls()
        {
            foreach (object control in controls.ToArray())
            {
                ICControls screenControl = control as ICControls;
                if (screenControl != null)
                {
                    screenControl.SetData(VName, 0);
                }
            }
        }

        private IATVUOMCls UnitTable()
        {
            IATVService service = App == null ? null : App.ATVService as IATVService;
            return service == null || string.IsNullOrEmpty(VType) ? null : service.GetUom(VType);
        }

        private string SIUnit()
        {
            ATVUOMCls table = UnitTable() as ATVUOMCls;
            return table == null ? uom : table.Name(0);
        }

        private bool TryGetSI(out double si)
        {
            si = 0;
            double number;
            IATVUOMCls table = UnitTable();
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                return false;
            }

            short from = table == null ? (short)-1 : table.GetUOMIndex(uom);
            si = from < 0 ? number : table.ConvertUnit(number, from, 0);
            return true;
        }
    }
}
