using System;
using System.Collections;

namespace BelneLia.LanroVex.MMForms.GridForms.Controls.Data
{
    /// <summary>
    /// A field that a grid query can name: its display and engine names, its type, the values it can take and whether
    /// it can be modified.
    /// </summary>
    public class QueryableFieldItem
    {
        public string DisplayName { get; set; }

        public string EngineName { get; set; }

        public Type DataType { get; set; }

        public IEnumerable ItemsSource { get; set; }

        public bool CanModify { get; set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
