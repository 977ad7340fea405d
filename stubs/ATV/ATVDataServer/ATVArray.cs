// Stand-in for ATVDataServer.ATVArray: an array variable of the engine held in memory. Its elements are scalars;
// element (index, set, stream) sits at (stream - 1) * SetsPerStream * SizePerSet + (set - 1) * SizePerSet + index.
using System;
using System.Collections.Generic;
using System.Linq;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVArray : IATVArray
    {
        /// <summary>The kinds of array (Category).</summary>
        public static class Categories
        {
            public const short Standard = 0;
            public const short Envelope = 7;
        }

        private readonly ATVApp app;
        private readonly List<ATVScalar> elements = new List<ATVScalar>();
        private readonly List<object> controls = new List<object>();
        private string uom;

        public ATVArray(ATVApp app, string name, string vType, short sizePerSet, string uom = "", short category = 0)
        {
            this.app = app;
            VName = name;
            VType = vType;
            SizePerSet = sizePerSet;
            Sets = 1;
            Streams = 1;
            CurrentSet = 1;
            CurrentStream = 1;
            this.uom = uom ?? string.Empty;
            Category = category;
            HelpID = app == null ? 0 : app.NextHelpID();
        }

        public string VName { get; private set; }
        public string VType { get; set; }
        public string Name { get { return VName; } }
        public short Category { get; private set; }
        public int HelpID { get; private set; }
        public IATVApp App { get { return app; } }
        public IATVScalar Scalar { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Properties { get; set; }
        public short SizePerSet { get; set; }
        public short Sets { get; set; }
        public short SetsPerStream { get { return Sets; } }
        public short ActualSetsPerStream { get { return Sets; } }
        public short Streams { get; set; }
        public short CurrentSet { get; set; }
        public short CurrentStream { get; set; }

        /// <summary>Asked for each element by IsComplete when set; null from it means the element's own rule.</summary>
        public Func<short, bool?> CheckCompletenessAction { get; set; }

        public object Control
        {
            get { return controls.Count > 0 ? controls[controls.Count - 1] : null; }
        }

        public string Uom
        {
            get { return uom; }
            set
            {
                uom = value ?? string.Empty;
                foreach (ATVScalar element in elements)
                {
                    element.Uom0 = uom;
                }
            }
        }

        public int Status
        {
            get { return IsEmpty() ? (int)ATVStatusValues.ATVSTATUS_NOTSET : (int)ATVStatusValues.ATVSTATUS_SET; }
        }

        /// <summary>Complete when every element of the current set and stream is complete.</summary>
        public bool IsComplete
        {
            get
            {
                for (short i = 1; i <= SizePerSet; i++)
                {
                    short index = (short)Absolute(i, CurrentSet, CurrentStream);
                    bool? asked = CheckCompletenessAction == null ? null : CheckCompletenessAction(index);
                    bool complete = asked ?? GetElement(index).IsComplete;
                    if (!complete)
                    {
                        return false;
                    }
                }

                return true;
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

        public void ConvertUom(string unit)
        {
            foreach (ATVScalar element in elements)
            {
                element.ConvertUom(unit);
            }

            uom = unit ?? string.Empty;
            NotifyControls();
        }

        /// <summary>The element at the absolute index (from 1), made on first use.</summary>
        public IATVScalar GetElement(short index)
        {
            while (elements.Count < index)
            {
                ATVScalar element = new ATVScalar(app, VName, VType, uom, Category);
                element.Required = RequiredElements;
                elements.Add(element);
            }

            return index < 1 ? new ATVScalar(app, VName, VType, uom, Category) : elements[index - 1];
        }

        /// <summary>New elements are required when this is set.</summary>
        public bool RequiredElements { get; set; }

        public object GetField(short index) { return get_szValues(index); }
        public void SetField(string value, short index) { Element(index).szValue = value; }
        public int GetSize() { return SizePerSet * Sets * Streams; }
        public short GetNonEmptySize() { return (short)elements.Count(e => !e.IsEmpty()); }

        /// <summary>The number of elements of the set up to the last one holding a value.</summary>
        public short GetValidSize(ref short dataSet)
        {
            short stream = CurrentStream;
            return GetValidStreamSetSize(ref stream, ref dataSet);
        }

        public short GetValidStreamSetSize(ref short stream, ref short dataSet)
        {
            for (short i = SizePerSet; i >= 1; i--)
            {
                if (!IsElementEmpty((short)Absolute(i, dataSet, stream)))
                {
                    return i;
                }
            }

            return 0;
        }

        public bool IsElementEmpty(short index) { return index > elements.Count || index < 1 || elements[index - 1].IsEmpty(); }
        public bool IsEmpty() { return elements.All(e => e.IsEmpty()); }

        public void Insert(string value, short index)
        {
            Element(index);
            elements.Insert(index - 1, new ATVScalar(app, VName, VType, uom, Category) { szValue = value });
            SizePerSet++;
        }

        public void Insert2(string value, short index, short dataSet, bool withCase, string defaultValue)
        {
            Insert(string.IsNullOrEmpty(value) ? defaultValue : value, (short)Absolute(index, dataSet, CurrentStream));
        }

        public void Remove(short index, short count)
        {
            int n = Math.Max((int)count, 1);
            for (int i = 0; i < n && index - 1 < elements.Count; i++)
            {
                elements.RemoveAt(index - 1);
            }

            SizePerSet = (short)Math.Max(SizePerSet - n, 0);
        }

        public void Remove2(short index, short dataSet, bool allSets, bool withCase)
        {
            Remove((short)Absolute(index, dataSet, CurrentStream), 1);
        }

        public string TrimMe(ref short index) { return get_szValues(index).Trim(); }
        public bool get_EnabledElement(short index) { return Enabled && Element(index).Enabled; }
        public bool get_EnabledElement2(short index) { return get_EnabledElement(index); }
        public bool get_EnabledElement3(short index, short dataSet) { return get_EnabledElement((short)Absolute(index, dataSet, CurrentStream)); }
        public bool get_EnabledElement4(short index, short dataSet, short stream) { return get_EnabledElement((short)Absolute(index, dataSet, stream)); }
        public bool get_EnabledStream(short stream) { return Enabled && stream <= Streams; }
        public bool get_ErrorElement(short index) { return Element(index).Error_Renamed; }
        public bool get_ErrorElement3(short index, short dataSet, short stream) { return get_ErrorElement((short)Absolute(index, dataSet, stream)); }
        public bool get_RequiredElement(short index) { return Element(index).Required; }
        public short get_StatusElement(short index) { return (short)Element(index).Status; }
        public ATVDataSource get_Source(short index) { return Element(index).Source; }
        public ATVDataSource get_Source2(short index, short dataSet) { return get_Source((short)Absolute(index, dataSet, CurrentStream)); }
        public ATVDataSource get_Source3(short index, short dataSet, short stream) { return get_Source((short)Absolute(index, dataSet, stream)); }
        public void set_Source(short index, ATVDataSource source) { Element(index).Source = source; }
        public void set_Source2(short index, short dataSet, ATVDataSource source) { set_Source((short)Absolute(index, dataSet, CurrentStream), source); }
        public void set_Source3(short index, short dataSet, short stream, ATVDataSource source) { set_Source((short)Absolute(index, dataSet, stream), source); }
        public string get_Text(short index) { return Element(index).Text ?? string.Empty; }
        public string get_Text2(short index, short dataSet) { return get_Text((short)Absolute(index, dataSet, CurrentStream)); }
        public string get_Text3(short index, short dataSet, short stream) { return get_Text((short)Absolute(index, dataSet, stream)); }
        public void set_Text(short index, string value) { Element(index).Text = value; }
        public void set_Text3(short index, short dataSet, short stream, string value) { set_Text((short)Absolute(index, dataSet, stream), value); }
        public string get_VTypes(short dataSet) { return VType; }
        public object get_Values(short index, string unit) { return Element(index).get_Value(unit); }
        public object get_Values2(short index, short dataSet, string unit) { return get_Values((short)Absolute(index, dataSet, CurrentStream), unit); }
        public object get_Values3(short index, short dataSet, string unit, short stream) { return get_Values((short)Absolute(index, dataSet, stream), unit); }
        public void set_Values(short index, string unit, object value) { Element(index).set_Value(unit, value); }
        public void set_Values3(short index, short dataSet, string unit, short stream, object value) { Element((short)Absolute(index, dataSet, stream)).set_Value(unit, value); }
        public string get_szValues(short index) { return Element(index).szValue; }
        public string get_szValues2(short index, short dataSet) { return get_szValues((short)Absolute(index, dataSet, CurrentStream)); }
        public string get_szValues3(short index, short dataSet, short stream) { return get_szValues((short)Absolute(index, dataSet, stream)); }
        public void set_szValues3(short index, short dataSet, short stream, string value) { Element((short)Absolute(index, dataSet, stream)).szValue = value; }
        public void set_szValuesPureSI(short index, string value) { Element(index).szValuePureSI = value; }
        public ATVIndexedValues szValues { get { return new ATVIndexedValues(get_szValues, (i, v) => SetField(v, i)); } }
        public void Clear() { elements.Clear(); }
        public void Clear(bool values, bool withCase) { Clear(); }

        /// <summary>Sets the elements per set; elements past the new size go, new ones take the value given.</summary>
        public void SetSize(short size, string value, bool withCase)
        {
            if (elements.Count > size)
            {
                elements.RemoveRange(size, elements.Count - size);
            }

            for (short i = (short)(elements.Count + 1); i <= size; i++)
            {
                ((ATVScalar)GetElement(i)).szValue = value;
            }

            SizePerSet = size;
            NotifyControls();
        }
        public void SetValue(ref string value, ref short index) { SetField(value, index); }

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

        private ATVScalar Element(short index)
        {
            return (ATVScalar)GetElement(index);
        }

        private int Absolute(short index, short dataSet, short stream)
        {
            int set = Math.Max((int)dataSet, 1);
            int str = Math.Max((int)stream, 1);
            return (str - 1) * SetsPerStream * SizePerSet + (set - 1) * SizePerSet + index;
        }
    }
}
