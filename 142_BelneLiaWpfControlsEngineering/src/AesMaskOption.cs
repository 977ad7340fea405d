using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Windows.Editors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Automation;
using BelneLia.WpfControls.Engineering.Properties;
using BelneLia.WpfControls.Engineering.Internal;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Input mask options.
    /// </summary>
    public enum AesMaskOption
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,
        /// <summary>
        /// Integer.
        /// </summary>
        Integer,
        /// <summary>
        /// Double.
        /// </summary>
        Double,
        /// <summary>
        /// Identifier.
        /// </summary>
        Id,
        /// <summary>
        /// Fortran variable.
        /// </summary>
        FortranVariable,
        /// <summary>
        /// Subroutine name.
        /// </summary>
        Subroutine,
        /// <summary>
        /// Fortran expression.
        /// </summary>
        FortranExpression,
        /// <summary>
        /// Component identifier.
        /// </summary>
        ComponentId,
        /// <summary>
        /// Percentage.
        /// </summary>
        Percentage,
        /// <summary>
        /// Component name.
        /// </summary>
        ComponentName,
        /// <summary>
        /// 255-character ASCII
        /// </summary>
        AsciiChar,
        /// <summary>
        /// Description with arbitrary width string
        /// </summary>
        Description,
        NoMask = None,
        String = None,
        Utf16 = None,
        Float = Double,
        ValidASCII = AsciiChar,
        InputWithNumericMask = Double,
        // Names the flowsheeting options view models use.
        Decimal = Double,
        Blank = None,
    }
}
