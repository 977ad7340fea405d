using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A read-only value column whose cells are coloured by their value.
    /// </summary>
    public class MMScrollAreaReadOnlyColorValueField : MMScrollAreaReadOnlyValueField
    {
        /// <summary>Turns a cell value into the brush of its background.</summary>
        public IValueConverter ValueToColorConverter { get; set; }
    }
}
