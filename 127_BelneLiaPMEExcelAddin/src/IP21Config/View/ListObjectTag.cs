using System;
using System.Xml.Serialization;
using Microsoft.Office.Tools.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    /// <summary>
    /// Serialized as part of the workbook's custom XML so column mappings survive save and reopen.
    /// </summary>
    [Serializable]
    public class ListObjectTag
    {
        /// <summary>
        /// The name of the list object in the worksheet.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The list object that owns this tag.
        /// </summary>
        [XmlIgnore]
        internal ListObject Parent
        {
            // Parent is excluded from XML, so after deserialization it is null until reassigned.
            get
            {
                return parent;
            }
            set
            {
                // Detaches this tag from the previous owner so a list object never keeps a stale
                // tag.
                if (parent != null)
                    parent.Tag = null;

                parent = value;

                if (parent != null)
                {
                    parent.Tag = this;
                    // Name follows the owner's name; it is captured when Parent is set and not
                    // updated if the list object is renamed later.
                    Name = parent.Name;
                }
                else
                {
                    Name = null;
                }
            }
        }
        private ListObject parent;

        /// <summary>
        /// The names of the required columns in the model being bound. When a column
        /// is bound, this array will contain the name of the column. When the column
        /// is not bound, this array will contain a null/empty string for that column.
        /// This array therefore defines the current mapping between columns in the list
        /// object and columns in the model object.
        /// 
        /// The ordering of this array matches the ordering of the columns in the list object.
        /// 
        /// For instance, if the list object has 3 columns (IntProperty, IntPropertyExtra, and
        /// StringProperty) and they are bound to columns in the model object (IntProperty, null,
        /// and StringProperty), the column map will contain: { "IntProperty", null, StringProperty" }.
        /// </summary>
        public string[] ColumnMap { get; set; }
    }
}
