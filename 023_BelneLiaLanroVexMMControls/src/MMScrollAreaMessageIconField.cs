using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column that shows the icon of a message (error, warning, information).
    /// </summary>
    public class MMScrollAreaMessageIconField : MMScrollAreaField
    {
        /// <summary>The icon cells cannot be edited unless this is turned off.</summary>
        public bool IsReadOnly { get; set; } = true;
    }
}
