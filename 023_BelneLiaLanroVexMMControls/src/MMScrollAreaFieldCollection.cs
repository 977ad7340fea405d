using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The fields (columns) of a scroll area, in display order.
    /// </summary>
    public class MMScrollAreaFieldCollection : ObservableCollection<MMScrollAreaField>, ICloneable
    {
        /// <summary>
        /// A new collection holding a clone of each field.
        /// </summary>
        public object Clone()
        {
            MMScrollAreaFieldCollection clone = new MMScrollAreaFieldCollection();
            foreach (MMScrollAreaField field in this.Select(f => (MMScrollAreaField)f.Clone()))
            {
                clone.Add(field);
            }
            return clone;
        }
    }
}
