/*
 * Presents one Tag2ModelTable row for editing in a property grid, following the same pattern as
 * the other row wrappers. The typed row supplies reads, and the DataRowView takes writes by column
 * name. The row holds a title, a range string, several bool flags, and several style and border
 * values. ID is read-only; the rest can be set.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace BelneLia.ASWXL.Data
{
    // Wrapper class for user editing
    internal class DataRowWrapperTag2ModelTable : DataRowViewWrapperBase {

        /// <summary>
        /// Null if the view's row is not a Tag2ModelTableRow, in which case every getter throws
        /// NullReferenceException.
        /// </summary>
        private ASWXLData.Tag2ModelTableRow _ownerRow;

        /// <summary>
        /// Reads rowView.Row at once, so a null view fails here rather than on first property
        /// access.
        /// </summary>
        public DataRowWrapperTag2ModelTable(DataRowView rowView) {
            _owner = rowView;
            _ownerRow = _owner.Row as ASWXLData.Tag2ModelTableRow;
        }

        #region Range Properties
        [Browsable(true), DisplayName("ID")]
        public int ID {
            get { return _ownerRow.ID; }
        }

        /// <summary>
        /// The Description column appears under the label Title, and HasDescriptionRow below
        /// appears as Show Title, so grid labels and column names differ for these two.
        /// </summary>
        [Browsable(true), DisplayName("Title")]
        public string Description {
            get {
                return _ownerRow.Description;
            }
            set {
                _owner["Description"] = value;
            }
        }

        [Browsable(true), DisplayName("Range")]
        public string Range {
            get {
                return _ownerRow.Range;
            }
            set {
                _owner["Range"] = value;
            }
        }

        [Browsable(true), DisplayName("Show Header")]
        public bool HasHeaderRow {
            get {
                return _ownerRow.HasHeaderRow;
            }
            set {
                _owner["HasHeaderRow"] = value;
            }
        }

        [Browsable(true), DisplayName("Show Title")]
        public bool HasDescriptionRow {
            get {
                return _ownerRow.HasDescriptionRow;
            }
            set {
                _owner["HasDescriptionRow"] = value;
            }
        }

        /// <summary>
        /// AutoFormat and the three style properties are free text that this wrapper does not check
        /// against any list.
        /// </summary>
        [Browsable(true), DisplayName("Auto Format")]
        public string AutoFormat {
            get {
                return _ownerRow.AutoFormat;
            }
            set {
                _owner["AutoFormat"] = value;
            }
        }

        /// <summary>
        /// BorderAround and InnerBorder are ints passed straight to the row with no range check
        /// here.
        /// </summary>
        [Browsable(true), DisplayName("Border Around")]
        public int BorderAround {
            get {
                return _ownerRow.BorderAround;
            }
            set {
                _owner["BorderAround"] = value;
            }
        }

        [Browsable(true), DisplayName("Auto Width")]
        public bool AutoWidth {
            get {
                return _ownerRow.AutoWidth;
            }
            set {
                _owner["AutoWidth"] = value;
            }
        }

        [Browsable(true), DisplayName("Table Style")]
        public string TableStyle {
            get {
                return _ownerRow.TableStyle;
            }
            set {
                _owner["TableStyle"] = value;
            }
        }

        [Browsable(true), DisplayName("Title Style")]
        public string TitleStyle {
            get {
                return _ownerRow.TitleStyle;
            }
            set {
                _owner["TitleStyle"] = value;
            }
        }

        [Browsable(true), DisplayName("Heading Style")]
        public string HeadingStyle {
            get {
                return _ownerRow.HeadingStyle;
            }
            set {
                _owner["HeadingStyle"] = value;
            }
        }

        [Browsable(true), DisplayName("Inner Border")]
        public int InnerBorder {
            get {
                return _ownerRow.InnerBorder;
            }
            set {
                _owner["InnerBorder"] = value;
            }
        }

        [Browsable(true), DisplayName("Merge and Center")]
        public bool MergeAndCenter {
            get {
                return _ownerRow.MergeAndCenter;
            }
            set {
                _owner["MergeAndCenter"] = value;
            }
        }
        #endregion Range Properties
    }
}
