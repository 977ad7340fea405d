/*
 * Presents one TagVariable row as editable, labelled properties for a property grid. It reads from
 * the typed row cached at construction and writes by column name through the DataRowView. ID is
 * read-only.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Security.Permissions;

namespace BelneLia.ASWXL.Data
{
    // Wrapper class for user editing
    internal class DataRowWrapperTagVariable : DataRowViewWrapperBase {

        /// <summary>
        /// Null if the view's row is not a TagVariableRow; every getter then throws
        /// NullReferenceException.
        /// </summary>
        private ASWXLData.TagVariableRow _ownerRow;

        public DataRowWrapperTagVariable(DataRowView rowView) {
            _owner = rowView;
            _ownerRow = _owner.Row as ASWXLData.TagVariableRow;
        }

        #region Range Properties
        /// <summary>
        /// No setter, so the grid shows ID as read-only.
        /// </summary>
        [Browsable(true), DisplayName("ID")]
        public int ID {
            get { return _ownerRow.ID; }
        }

        [Browsable(true), DisplayName("Name")]
        public string Name {
            get {
                return _ownerRow.Name;
            }
            set {
                _owner["Name"] = value;
            }
        }

        [Browsable(true), DisplayName("Description")]
        public string Description {
            get {
                return _ownerRow.Description;
            }
            set {
                _owner["Description"] = value;
            }
        }

        /// <summary>
        /// Value is the only numeric property here; Quality, Group and the other strings take any
        /// text without a check.
        /// </summary>
        [Browsable(true), DisplayName("Value")]
        public double Value {
            get {
                return _ownerRow.Value;
            }
            set {
                _owner["Value"] = value;
            }
        }

        [Browsable(true), DisplayName("Units")]
        public string Units {
            get {
                return _ownerRow.Units;
            }
            set {
                _owner["Units"] = value;
            }
        }

        [Browsable(true), DisplayName("Quality")]
        public string Quality {
            get {
                return _ownerRow.Quality;
            }
            set {
                _owner["Quality"] = value;
            }
        }

        [Browsable(true), DisplayName("Group")]
        public string Group {
            get {
                return _ownerRow.Group;
            }
            set {
                _owner["Group"] = value;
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
        #endregion Range Properties
    }
}
