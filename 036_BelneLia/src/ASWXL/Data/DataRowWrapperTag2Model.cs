/*
 * Presents one Tag2Model data row as an object with labelled properties for a property grid, using
 * the descriptor support of DataRowViewWrapperBase. Reads go through the typed row cached at
 * construction, and writes go by column name through the DataRowView, so both reach the same
 * underlying row. ID is read-only and every other property can be read and written. Each setter's
 * column-name string has to match a column of the row's table, or the DataRowView indexer throws.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace BelneLia.ASWXL.Data
{
    // Wrapper class for user editing
    internal class DataRowWrapperTag2Model : DataRowViewWrapperBase {

        /// <summary>
        /// A typed view of the same row that _owner wraps. The as-cast leaves it null when the row
        /// is not a Tag2ModelRow, and then every getter throws NullReferenceException.
        /// </summary>
        private ASWXLData.Tag2ModelRow _ownerRow;

        /// <summary>
        /// The row view must not be null, since its Row is read straight away.
        /// </summary>
        public DataRowWrapperTag2Model(DataRowView rowView) {
            _owner = rowView;
            _ownerRow = _owner.Row as ASWXLData.Tag2ModelRow;
        }

        #region Range Properties
        /// <summary>
        /// With no setter, ID shows as read-only and cannot be changed through this wrapper.
        /// </summary>
        [Browsable(true), DisplayName("ID")]
        public int ID {
            get { return _ownerRow.ID; }
        }

        /// <summary>
        /// DisplayName sets the label shown in the grid, and Browsable(true) keeps the property
        /// listed. Writing by column name through the view is the setter pattern repeated by every
        /// editable property below.
        /// </summary>
        [Browsable(true), DisplayName("Tag Variable ID")]
        public int TagVarID {
            get {
                return _ownerRow.TagVarID;
            }
            set {
                _owner["TagVarID"] = value;
            }
        }

        [Browsable(true), DisplayName("Model Variable ID")]
        public int MdlVarID {
            get {
                return _ownerRow.MdlVarID;
            }
            set {
                _owner["MdlVarID"] = value;
            }
        }

        [Browsable(true), DisplayName("Tag Name")]
        public string TagName {
            get {
                return _ownerRow.TagName;
            }
            set {
                _owner["TagName"] = value;
            }
        }

        [Browsable(true), DisplayName("Model Name")]
        public string MdlName {
            get {
                return _ownerRow.MdlName;
            }
            set {
                _owner["MdlName"] = value;
            }
        }

        [Browsable(true), DisplayName("Enabled")]
        public bool Enable {
            get {
                return _ownerRow.Enable;
            }
            set {
                _owner["Enable"] = value;
            }
        }

        /// <summary>
        /// The tag value is held as a double while the model value below is a string, so only this
        /// one goes through numeric conversion when edited in a grid.
        /// </summary>
        [Browsable(true), DisplayName("Tag Value")]
        public double TagValue {
            get {
                return _ownerRow.TagValue;
            }
            set {
                _owner["TagValue"] = value;
            }
        }

        /// <summary>
        /// Held and edited as text, with no numeric check in this wrapper.
        /// </summary>
        [Browsable(true), DisplayName("Model Value")]
        public string MdlValue {
            get {
                return _ownerRow.MdlValue;
            }
            set {
                _owner["MdlValue"] = value;
            }
        }

        [Browsable(true), DisplayName("Tag Units")]
        public string TagUnits {
            get {
                return _ownerRow.TagUnits;
            }
            set {
                _owner["TagUnits"] = value;
            }
        }

        [Browsable(true), DisplayName("Model Units")]
        public string MdlUnits {
            get {
                return _ownerRow.MdlUnits;
            }
            set {
                _owner["MdlUnits"] = value;
            }
        }

        [Browsable(true), DisplayName("Conditioned Quality")]
        public string CondQuality {
            get {
                return _ownerRow.CondQuality;
            }
            set {
                _owner["CondQuality"] = value;
            }
        }

        [Browsable(true), DisplayName("Conditioned Value")]
        public string CondValue {
            get {
                return _ownerRow.CondValue;
            }
            set {
                _owner["CondValue"] = value;
            }
        }

        /// <summary>
        /// Lower and Upper are plain doubles, and nothing in this wrapper checks that Lower stays
        /// at or below Upper.
        /// </summary>
        [Browsable(true), DisplayName("Lower Limit")]
        public double Lower {
            get {
                return _ownerRow.Lower;
            }
            set {
                _owner["Lower"] = value;
            }
        }

        [Browsable(true), DisplayName("Upper Limit")]
        public double Upper {
            get {
                return _ownerRow.Upper;
            }
            set {
                _owner["Upper"] = value;
            }
        }

        /// <summary>
        /// The two clamp flags are separate bool columns set independently of the limit values.
        /// </summary>
        [Browsable(true), DisplayName("Lower Limit Clamped")]
        public bool LowerClamp {
            get {
                return _ownerRow.LowerClamp;
            }
            set {
                _owner["LowerClamp"] = value;
            }
        }

        [Browsable(true), DisplayName("Upper Limit Clamped")]
        public bool UpperClamp {
            get {
                return _ownerRow.UpperClamp;
            }
            set {
                _owner["UpperClamp"] = value;
            }
        }

        [Browsable(true), DisplayName("Difference")]
        public double Difference {
            get {
                return _ownerRow.Difference;
            }
            set {
                _owner["Difference"] = value;
            }
        }

        [Browsable(true), DisplayName("Type")]
        public string Type {
            get {
                return _ownerRow.Type;
            }
            set {
                _owner["Type"] = value;
            }
        }

        [Browsable(true), DisplayName("Ranges")]
        public string Ranges {
            get {
                return _ownerRow.Ranges;
            }
            set {
                _owner["Ranges"] = value;
            }
        }

        /// <summary>
        /// TagMult and TagOffset have no range check here, so zero and negative values pass
        /// straight to the row.
        /// </summary>
        [Browsable(true), DisplayName("Tag Multiplier")]
        public double TagMult {
            get {
                return _ownerRow.TagMult;
            }
            set {
                _owner["TagMult"] = value;
            }
        }

        [Browsable(true), DisplayName("Tag Offset")]
        public double TagOffset {
            get {
                return _ownerRow.TagOffset;
            }
            set {
                _owner["TagOffset"] = value;
            }
        }
        #endregion Range Properties
    }
}
