using System;
using System.Data;
using System.ComponentModel;

namespace BelneLia.ASWXL.Data
{
    // Wrapper class for user editing of a tag table row
    internal class DataRowWrapperTagVarTable : DataRowViewWrapperBase {

        private ASWXLData.TagVarTableRow _ownerRow;

        public DataRowWrapperTagVarTable(DataRowView rowView) {
            _owner = rowView;
            _ownerRow = _owner.Row as ASWXLData.TagVarTableRow;
        }

        [Browsable(true), DisplayName("ID")]
        public int ID {
            get { return _ownerRow.ID; }
        }

        [Browsable(true), DisplayName("Title")]
        public string Description {
            get { return _ownerRow.Description; }
            set { _owner["Description"] = value; }
        }

        [Browsable(true), DisplayName("Range")]
        public string Range {
            get { return _ownerRow.Range; }
        }

        [Browsable(true), DisplayName("Show Header")]
        public bool HasHeaderRow {
            get { return _ownerRow.HasHeaderRow; }
            set { _owner["HasHeaderRow"] = value; }
        }

        [Browsable(true), DisplayName("Show Title")]
        public bool HasDescriptionRow {
            get { return _ownerRow.HasDescriptionRow; }
            set { _owner["HasDescriptionRow"] = value; }
        }

        [Browsable(true), DisplayName("Status")]
        public string Status {
            get { return _ownerRow.Status; }
        }
    }
}
