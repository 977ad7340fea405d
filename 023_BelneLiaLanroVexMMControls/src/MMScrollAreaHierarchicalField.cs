using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A field that shows, under each record, the records of a child list with fields of their own (MMFields).
    /// </summary>
    public class MMScrollAreaHierarchicalField : MMScrollAreaField
    {
        private readonly MMScrollAreaFieldCollection _MMFields = new MMScrollAreaFieldCollection();

        /// <summary>The fields of the child records.</summary>
        public MMScrollAreaFieldCollection MMFields
        {
            get { return _MMFields; }
        }

        /// <summary>The type name of the child records; their field layout is keyed by it.</summary>
        public string InnerDataItemType { get; set; }
    }
}
