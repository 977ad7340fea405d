using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column of buttons that run a command for their record.
    /// </summary>
    public class MMScrollAreaButtonField : MMScrollAreaField
    {
        /// <summary>The text on the buttons.</summary>
        public string Caption { get; set; }

        /// <summary>Path, from the view model, of the command the buttons run.</summary>
        public string CommandPath { get; set; }

        /// <summary>Path, from the record, of the command parameter; empty passes the record.</summary>
        public string CommandParameterPath { get; set; }
    }
}
