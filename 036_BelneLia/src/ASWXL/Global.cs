/*
 * Holds helpers for the add-in's workbook data. Password hashing and comparison work on raw SHA-1
 * bytes. A pair type links a worksheet to its range collection and converts to and from
 * DictionaryEntry for non-generic collections. Two worksheet-function helpers resolve a cell or
 * value to a row in the active workbook's data tables and return one column's value, swallowing
 * every error as null. Property-grid column metadata is read from a PropertyColumnAttribute on a
 * PropertyDescriptor, falling back to defaults when the attribute is absent.
 */
using System;
using System.Collections;
using System.IO.IsolatedStorage;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Reflection.Emit;

using Excel = Microsoft.Office.Interop.Excel;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design.Serialization;
using System.CodeDom;
using System.CodeDom.Compiler;
using Xceed.Zip;
using Xceed.FileSystem;
using BelneLia.ASWXL;
using Range = BelneLia.ASWXL.Ranges.Range;

#pragma warning disable 0219 // Disable the 'variable assigned but not used' warning

namespace BelneLia.ASWXL
{
    internal class SecureString
    {
        private SecureString() { }

        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of the string with SHA-1 and always yields 20
        /// bytes. For example, "ab" becomes 4 input bytes and a 20-byte hash. A null or empty
        /// string returns null rather than the hash of no bytes, so both read as "no password" in
        /// ComparePassword.
        /// </summary>
        internal static byte[] ComputeSecuredHash(string securedString)
        {

            if (securedString != null && securedString.Length > 0)
            {
                UnicodeEncoding UE = new UnicodeEncoding();
                byte[] hashValue;
                byte[] p = UE.GetBytes(securedString);
                SHA1Managed SHhash = new SHA1Managed();
                hashValue = SHhash.ComputeHash(p);
                return hashValue;
            }
            return null;
        }

        /// <summary>
        /// Treats two null hashes as equal, so two empty passwords match. One null and one non-null
        /// never match. Otherwise the lengths must agree and every byte must be equal, and the loop
        /// returns at the first differing byte.
        /// </summary>
        internal static bool ComparePassword(byte[] hash1, byte[] hash2)
        {
            if (hash1 == null && hash2 == null) return true;
            if (hash1 != null && hash2 != null)
            {
                if (hash1.Length != hash2.Length) return false;
                for (int i = 0; i < hash2.Length; i++)
                {
                    if (hash1[i] != hash2[i]) return false;
                }

                return true;
            }

            return false;
        }
    }
}

namespace BelneLia.ASWXL
{
    /// <summary>
    /// A default-constructed instance still has a null Key, because the null check runs only in the
    /// constructor and the Key setter.
    /// </summary>
    [Serializable()]
    public struct SheetRangePair
    {
        private Worksheet _key;
        private UnionRangeCollection _value;

        public SheetRangePair(Worksheet key, UnionRangeCollection value)
        {
            if (key == null) throw new ArgumentNullException("key");
            _key = key;
            _value = value;
        }

        public Worksheet Key
        {
            get { return _key; }
            set
            {
                if (value == null) throw new ArgumentNullException("value");
                _key = value;
            }
        }

        public UnionRangeCollection Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Each non-null part goes through a cast, so a DictionaryEntry holding other types throws
        /// InvalidCastException. A null key leaves Key unset rather than failing the setter's null
        /// check.
        /// </summary>
        public static implicit operator SheetRangePair(DictionaryEntry entry)
        {
            SheetRangePair p;
            p = new SheetRangePair();
            if (entry.Key != null) p.Key = (Worksheet)entry.Key;
            if (entry.Value != null) p.Value = (UnionRangeCollection)entry.Value;
            return p;
        }

        /// <summary>
        /// The key is copied only when non-null, which leaves a null key as DictionaryEntry's
        /// default.
        /// </summary>
        public static implicit operator DictionaryEntry(SheetRangePair pair)
        {
            DictionaryEntry entry;
            entry = new DictionaryEntry();
            if (pair.Key != null) entry.Key = pair.Key;
            entry.Value = pair.Value;
            return entry;
        }
    }
}

namespace BelneLia.ASWXL
{
    public class UDFHelper
    {
        private UDFHelper()
        {
        }

        /// <summary>
        /// Get the value of an attribute in the child data for a table variable, selected by a given range
        /// </summary>
        /// <param name="selRange">the selected range</param>
        /// <param name="Attribute">the attribute to be retrieved</param>
        /// <returns>the attribute value from the child data of the table variable</returns>
        public static object GetTableVariableAttribute(Microsoft.Office.Interop.Excel.Range selRange, string Attribute)
        {
            // Any failure below, such as a missing ChildID column or a failed cast, is caught and
            // yields null, the same result as "not found".
            if (selRange == null || Attribute == null || Attribute.Length == 0) return null;
            try
            {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null && wb.RangeManager.Intersects(selRange))
                {
                    // Only the first intersecting range owned by a table wrapper whose child table
                    // has the attribute column, and that resolves to a child row, produces a
                    // value.
                    foreach (Range range in wb.RangeManager.GetIntersections(selRange))
                    {
                        IRangeOwner owner = range.RangeOwner;
                        if (owner != null && (owner is BelneLia.ASWXL.Data.ParentTableController.TableWrapper))
                        {
                            BelneLia.ASWXL.Data.ParentTableController.TableWrapper wrapper = (owner as BelneLia.ASWXL.Data.ParentTableController.TableWrapper);
                            if (wrapper.Controller.ChildDataTable.Columns.Contains(Attribute))
                            {
                                DataRow row = wrapper.Controller.ParentDataTable.Rows.Find(wrapper.DataRow);
                                // A flipped table lays its rows out across columns, so the cell's
                                // position inside the wrapper's range is measured as a column
                                // offset instead of a row offset.
                                bool flip = wrapper.Controller.GetFlipTableStatus(row);
                                int offset;
                                if (flip)
                                {
                                    offset = RangeManager.GetColOffset(wrapper.Range.UnderlyingObject, selRange);
                                }
                                else
                                {
                                    offset = RangeManager.GetRowOffset(wrapper.Range.UnderlyingObject, selRange);
                                }
                                DataRow parentRow = wrapper.Controller.FindRowFromRowOffset(wrapper.DataRow, offset);
                                if (parentRow != null)
                                {
                                    // The offset row links to the child table through its ChildID,
                                    // which is looked up by the child table's primary key.
                                    Int32 childID = (Int32)parentRow["ChildID"];
                                    DataRow childRow = wrapper.Controller.ChildDataTable.Rows.Find(childID);
                                    if (childRow != null)
                                        return childRow[Attribute];
                                }
                            }
                        }
                    }
                }
            }
            catch
            { }
            return null;
        }

        /// <summary>
        /// Accepts a cell range, an array, a number or a name, and returns the Attribute column of
        /// the matching ModelVariable row, or null on no match or any error.
        /// </summary>
        public static object GetModelVariableAttribute(object variable, string Attribute)
        {
            if (variable == null || Attribute == null || Attribute.Length == 0) return null;
            try
            {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    DataTable table = wb.DataSet.ModelVariable;
                    if (table.Columns.Contains(Attribute))
                    {
                        DataColumn column = table.Columns[Attribute];
                        if (variable is Microsoft.Office.Interop.Excel.Range)
                        {
                            Microsoft.Office.Interop.Excel.Range range = (Microsoft.Office.Interop.Excel.Range)variable;
                            // A range's Value2 is a scalar for a single cell or an array for
                            // several cells. The array branch reduces it to one value.
                            variable = range.Value2;
                        }
                        if (variable is Array)
                        {
                            Array array = (Array)variable;
                            int rank = array.Rank;
                            // Reads the element at every dimension's lower bound, so only the
                            // first cell is used. For example, a two-dimensional array based at 1
                            // is read at [1,1].
                            int[] index = new int[array.Rank];
                            for (int i = 0; i < rank; i++)
                                index[i] = array.GetLowerBound(i);
                            variable = array.GetValue(index);
                        }
                        if (variable is double)
                        {
                            // Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.7
                            // becomes 4. The result is then treated as a primary key.
                            variable = Convert.ToInt32(variable);
                        }
                        if (variable is String)
                        {
                            int attributePos = table.Columns[Attribute].Ordinal;
                            // If the table has no Name column, the indexer returns null, and
                            // reading Ordinal throws. The catch below turns that into null.
                            int namePos = table.Columns["Name"].Ordinal;
                            if (attributePos > -1 && namePos > -1)
                            {
                                // Scans the rows in order and returns the first exact,
                                // case-sensitive name match.
                                foreach (DataRow row in table.Rows)
                                {
                                    if (row[namePos] != null && row[namePos].ToString() == (variable as String))
                                        return row[attributePos];
                                }
                            }
                        }
                        else if (variable is int)
                        {
                            // Rows.Find looks the integer up in the table's primary key. A value
                            // of any other type, such as a bool, falls through to null.
                            DataRow row = table.Rows.Find(variable);
                            if (row != null)
                                return row[column];
                        }
                    }
                }
            }
            catch
            { }
            return null;
        }
    }

    /// <summary>
    /// Describes one grid column for a property. Settings come from a PropertyColumnAttribute when
    /// the property carries one, and otherwise keep the defaults below.
    /// </summary>
    public class VariablePropertyColumn : IPropertyColumn
    {
        private String _FieldName;
        private String _Caption;
        private String _Editor;
        private PropertyColumnOptions _Options = PropertyColumnOptions.StandardDefaults;
        /// <summary>
        /// Int32.MaxValue is the default priority for columns with no explicit priority.
        /// </summary>
        private Int32 _Priority = Int32.MaxValue;

        public VariablePropertyColumn(System.ComponentModel.PropertyDescriptor pd)
        {
            _FieldName = pd.Name;
            PropertyColumnAttribute attribute = pd.Attributes[typeof(PropertyColumnAttribute)] as PropertyColumnAttribute;
            if (attribute != null)
            {
                _Caption = attribute.Caption;
                _Editor = attribute.Editor;
                _Options = attribute.Options;
                _Priority = attribute.Priority;
            }

            // An attribute with no caption, or no attribute at all, leaves the caption as the
            // property name.
            if (_Caption == null || _Caption.Length == 0)
                _Caption = _FieldName;
        }

        public String FieldName
        {
            get { return _FieldName; }
        }

        public String Caption
        {
            get { return _Caption; }
        }

        public PropertyColumnOptions Options
        {
            get { return _Options; }
        }

        public String Editor
        {
            get { return _Editor; }
        }

        public Type EditorType
        {
            // Resolves the editor's type name at each call. Type.GetType returns null for a name
            // it cannot resolve.
            get { return Type.GetType(_Editor); }
        }

        public int Priority
        {
            get { return _Priority; }
        }

        /// <summary>
        /// Repeats the constructor's caption fallback, so calling it again changes nothing unless
        /// the caption is empty.
        /// </summary>
        public void InitializeDefaults()
        {
            if (_Caption == null || _Caption.Length == 0)
                _Caption = _FieldName;
        }
    }

    #region PropertyColumnAttribute
    /// <summary>
    /// Can be placed once on a property or field and is inherited by overrides.
    /// VariablePropertyColumn reads it from the property's attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public class PropertyColumnAttribute : System.Attribute
    {
        #region Variables

        private string _Caption;
        private string _Editor;
        /// <summary>
        /// These defaults match VariablePropertyColumn's, so a property with the attribute but no
        /// settings gets the same options and priority as one without it.
        /// </summary>
        private PropertyColumnOptions _Options = PropertyColumnOptions.StandardDefaults;
        private Int32 _Priority = Int32.MaxValue;

        #endregion

        #region Constructors
        public PropertyColumnAttribute()
        {
        }
        #endregion

        #region Properties
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        public PropertyColumnOptions Options
        {
            get { return _Options; }
            set { _Options = value; }
        }

        public string Editor
        {
            get { return _Editor; }
            set { _Editor = value; }
        }

        public Int32 Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }
        #endregion
    }

    #endregion
}
