/*
 * Builds a displayable description of one scalar or array variable: its name, a caption from the
 * service, category and type labels, a description and the value text. Each constructor fills
 * these from the IATV interfaces by calling the Init helpers in order, and keeps the variable and
 * control for later use. Key is computed lazily from the service's drag-drop string, with DataType
 * choosing between the scalar call and the array call. Property setters store the value and call
 * Notify with the property name.
 */
using System.ComponentModel;
using System;

using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public partial class VarPropertyItem : NotifiableBase
    {
        #region Fields
        string _Caption = string.Empty;
        string _Category = string.Empty;
        string _DataType = string.Empty;
        string _Description = string.Empty;
        bool _IsEnabled = true;
        string _Key = string.Empty;
        string _Name = string.Empty;
        string _Type = string.Empty;
        string _Value = string.Empty;

        /// <summary>
        /// These are set only when a constructor receives non-null data; otherwise they stay null
        /// and the string fields keep their empty defaults.
        /// </summary>
        readonly IATVApp _App;

        /// <summary>
        /// _ArrayData is not readonly because GetKey passes it by ref, which C# forbids for
        /// readonly fields outside a constructor.
        /// </summary>
        IATVArray _ArrayData;
        readonly IATVScalar _ScalarData;
        readonly IATVService _Service;

        bool _IsResult;

        readonly EDRControlViewModel _Control;
        #endregion

        #region Ctor
        public VarPropertyItem(IATVScalar dat, bool isResult, EDRControlViewModel control, string key)
        {
            // Here and in the array constructor, a null variable leaves the item with empty
            // strings, IsEnabled true and no service, control or key.
            if (dat == null)
                return;

            _App = dat.App;
            _Service = _App.ATVService as IATVService;
            _IsEnabled = dat.Enabled;
            // _IsResult must be set before InitDescription, which reads it through IsResult, and
            // _Service must be set before GetCaption.
            _IsResult = isResult;
            _Name = dat.VName;
            _Caption = _Service.GetCaption(_App.Name, _Name, _App.Language, false);
            _DataType = def_DataType_Scalar;
            InitCategoryAndType(dat.Category, dat.VType);
            InitDescription(dat.VName);
            // An empty scalar keeps Value as an empty string.
            if (!dat.IsEmpty())
                InitValue(dat);

            _ScalarData = dat;
            _Control = control;
            _Key = key;
        }
        
        public VarPropertyItem(IATVArray dat, bool isResult, EDRControlViewModel control, string key)
        {
            if (dat == null)
                return;

            _App = dat.App;
            _Service = _App.ATVService as IATVService;
            _IsEnabled = dat.Enabled;
            _IsResult = isResult;
            _Name = dat.VName;
            _Caption = _Service.GetCaption(_App.Name, _Name, _App.Language, false);
            // Gives, for example, Array(10) when GetSize returns 10.
            _DataType = def_DataType_Array + def_LeftBracket + dat.GetSize() + def_RightBracket;
            InitCategoryAndType(dat.Category, dat.VType);
            InitDescription(dat.VName);
            // Grid controls supply a data set and a row count for a list of values; other controls
            // pick one element by ElementInArray.
            if (control is EDRBaseGridViewModel)
            {
                EDRBaseGridViewModel gc = control as EDRBaseGridViewModel;
                InitValue(dat, (short)gc.DataSet, (short)gc.EndRow);
            }
            else
                InitValue(dat, (short)control.ElementInArray);

            _ArrayData = dat;
            _Control = control;
            _Key = key;
        }
        #endregion
        #region Properties

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                Notify("Name");
            }
        }        

        public string Caption
        {
            get
            {
                return _Caption;
            }
            set
            {
                _Caption = value;
                Notify("Caption");
            }
        }

        public string DataType
        {
            get
            {
                return _DataType;
            }
            set
            {
                _DataType = value;
                Notify("DataType");
            }
        }

        public string Category
        {
            get
            {
                return _Category;
            }
            set
            {
                _Category = value;
                Notify("Category");
            }
        }

        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
                Notify("Type");
            }
        }

        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Value is only text, so setting it does not write back to the variable.
                _Value = value;
                Notify("Value");
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                Notify("Description");
            }
        }

        public bool IsEnabled
        {
            get
            {
                return _IsEnabled;
            }
            set
            {
                _IsEnabled = value;
                Notify("IsEnabled");
            }
        }

        public bool IsResult
        {
            get
            {
                return _IsResult;
            }
            set
            {
                _IsResult = value;
                Notify("IsResult");
            }
        }

        public string Key
        {
            get
            {
                // Computed on first read unless a key was passed in; if GetKey returns empty, as
                // it does with no control, the key is recomputed on each read.
                if (string.IsNullOrEmpty(_Key))
                {
                    _Key = GetKey();
                }
                return _Key;
            }
        }
        #endregion

        #region Private function

        private void InitCategoryAndType(int category, string type)
        {
            // PQ and LIST keep the given type string; the other known categories leave Type empty,
            // and an unknown category leaves both Category and Type empty.
            switch (category)
            {
                case (int)BasicVariable.CategoryTypes.CATEGORY_PQ:
                    _Category = def_Category_PQ;
                    _Type = type;
                    break;
                case (int)BasicVariable.CategoryTypes.CATEGORY_LIST:
                    _Category = def_Category_LIST;
                    _Type = type;
                    break;
                case (int)BasicVariable.CategoryTypes.CATEGORY_NUMERIC:
                    _Category = def_Category_NUMERIC;
                    break;
                case (int)BasicVariable.CategoryTypes.CATEGORY_STRING:
                    _Category = def_Category_STRING;
                    break;
                case (int)BasicVariable.CategoryTypes.CATEGORY_BOOLEAN:
                    _Category = def_Category_BOOLEAN;
                    break;
                case (int)BasicVariable.CategoryTypes.CATEGORY_VOCAB:
                    _Category = def_Category_VOCAB;
                    break;
                case (int)BasicVariable.CategoryTypes.CATEGORY_MESSAGE:
                    _Category = def_Category_MESSAGE;
                    break;
            }
        }

        private void InitDescription(string varName)
        {
            // GetDescription takes the name by ref, so varName is a local copy that the call may
            // change without touching _Name.
            _Description = (string)_App.GetDescription(ref varName, IsResult);
        }

        private void InitValue(IATVScalar dat)
        {
            // For a PQ value 12.5 with unit m the text is 12.5 m; for a LIST value 3 with text
            // High it is 3 - High; other categories use the value's ToString.
            switch (dat.Category)
            {
                //PQ
                case (int)BasicVariable.CategoryTypes.CATEGORY_PQ:
                    _Value = dat.get_Value() + def_StringEmpty + dat.Uom;
                    break;
                case (int)BasicVariable.CategoryTypes.CATEGORY_LIST:
                    _Value = dat.get_Value() + def_StringConnector + dat.Text;
                    break;
                default:
                    _Value = dat.get_Value().ToString();
                    break;
            }
        }

        private void InitValue(IATVArray dat, short set, short num)
        {
            // Positions passed to the interface run from 1 to num. Unit or list text is added only
            // to non-empty entries, and the separator goes between entries, so PQ values 1, empty
            // and 3 in m give 1 m, , 3 m. A num of 0 or less leaves Value empty.
            for (short i = 0; i < num; i++)
            {
                // Each entry's raw text is appended even when empty, so it keeps its slot in the
                // list.
                string tmp = dat.get_szValues2((short)(i + 1), set);
                _Value += tmp;
                if (!string.IsNullOrEmpty(tmp))
                {
                    //PQ
                    switch (dat.Category)
                    {
                        case (int)BasicVariable.CategoryTypes.CATEGORY_PQ:
                            _Value += def_StringEmpty + dat.Uom;
                            break;
                        case (int)BasicVariable.CategoryTypes.CATEGORY_LIST:
                            _Value += def_StringConnector + dat.get_Text2((short)(i + 1), set);
                            break;
                    }
                }

                if (i != num - 1)
                    _Value += def_ValueSeparator;
            }
        }

        private void InitValue(IATVArray dat, short index)
        {
            string str;
            // The element is read at the given index with set 0, and any failure is treated as an
            // empty entry, so no unit or list text is added.
            try
            {
                str = dat.get_szValues2(index, 0);
            }
            catch
            {
                str = string.Empty;
            }
            _Value += str;
            if (!string.IsNullOrEmpty(str))
            {
                //PQ
                switch (dat.Category)
                {
                    case (int)BasicVariable.CategoryTypes.CATEGORY_PQ:
                        _Value += def_StringEmpty + dat.Uom;
                        break;
                    case (int)BasicVariable.CategoryTypes.CATEGORY_LIST:
                        _Value += def_StringConnector + dat.get_Text2(index, 0);
                        break;
                }
            }
        }

        private string GetKey()
        {
            if (_Control == null)
                return string.Empty;

            string value;
            if (_DataType == def_DataType_Scalar)
            {
                // The scalar is copied to an object local because the service takes it by ref as
                // object; the table id 0 and _IsResult also go by ref, so the call can change
                // IsResult without a Notify.
                object app = _ScalarData;
                int tableId = 0;
                value = _Service.GetDragDropString(ref app, ref tableId, ref _IsResult);
            }
            else
            {
                // Orientation defaults to 1 and is taken from GridOrientation only for grid
                // controls.
                short orientation = 1;
                if (_Control is EDRBaseGridViewModel)
                {
                    orientation = (short)(_Control as EDRBaseGridViewModel).GridOrientation;
                }
                value = _Service.GetArrayDragDropString(ref _ArrayData, ref _IsResult, orientation, -1, -1);
            }

            return value;
        }

        /// <summary>
        /// GetKey compares DataType against def_DataType_Scalar, so changing these strings changes
        /// which drag-drop call runs.
        /// </summary>
        public static readonly string def_DataType_Array = "Array";
        public static readonly string def_DataType_Scalar = "Scalar";

        public static readonly string def_Category_PQ = "PQ";
        public static readonly string def_Category_LIST = "LIST";
        public static readonly string def_Category_NUMERIC = "NUMERIC";
        public static readonly string def_Category_STRING = "STRING";
        public static readonly string def_Category_BOOLEAN = "BOOLEAN";
        public static readonly string def_Category_VOCAB = "VOCAB";
        public static readonly string def_Category_MESSAGE = "MESSAGE";

        public static readonly string def_LeftBracket = "(";
        public static readonly string def_RightBracket = ")";

        /// <summary>
        /// def_StringEmpty is one space that separates a value from its unit; def_StringConnector
        /// joins a list value and its text; def_ValueSeparator joins array entries.
        /// </summary>
        public static readonly string def_StringEmpty = " ";
        public static readonly string def_StringConnector = " - ";
        public static readonly string def_ValueSeparator = ", ";

        #endregion
    }
}
