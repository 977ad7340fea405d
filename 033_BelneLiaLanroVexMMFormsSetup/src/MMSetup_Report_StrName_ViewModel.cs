using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Represents the view model class for an ExForm tab. 
    /// </summary>
    public class MMSetup_Report_StrName_ViewModel : MMTabPageViewModel 
    {
        /// <summary>
        ///     Backing store for property cmdClose_Command.
        /// </summary>
        private ICommand _cmdClose_Command;

        /// <summary>
        ///     View model delegate command implementing method to close form when clicking [Close] (cmdClose).
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                // The command is created on first read and cached, so every binding to
                // cmdClose_Command gets the same instance.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

        /// <summary>
        ///     Declaration of grdChild_GridData Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdChild_GridData_Property = CxvPropertyDeclaration.Register("grdChild_GridData", typeof(MMSetup_Report_StrName_ViewModel), new CxvVectorProperty { ItemType = typeof(grdChild_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", UseChildId = true, DataPath = @"@main.ReportOptions.Stream-Names.Input.TEXT" } });

        /// <summary>
        ///     Gets the value of grdChild_GridData Property.
        ///     Defines data that records all the stream print options in the STREAM-REPORT paragraph with fields name:id.
        /// </summary>
        public object grdChild_GridData
        {
            get
            {
                // Rows come from the children of the Stream-Names TEXT node, one per child. Each
                // row is identified by the child id under the index name "y". The row properties
                // below resolve through ".@y", which must stay the same as that Name.
                return GetValue(grdChild_GridData_Property);
            }
        }

        /// <summary>
        /// View model delegate command implementing method to close form when clicking [Close] (cmdClose).
        /// </summary>
        /// <param name="parameter">
        /// Command parameter.
        /// </param>
        private void cmdClose_CommandExecute(object parameter)
        {
            // The command parameter is ignored, so any value bound to it has no effect on closing.
            this.CloseForm();
        }
        /// <summary>
        ///     Class grdChild_GridData_ItemTemplate implementation
        /// </summary>
        public class grdChild_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            ///     Declaration of MMComboBox1_var1 Property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(grdChild_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.STRING_CHAR, DataPath = @"@main.ReportOptions.Stream-Names.Input.TEXT.@y" });

            /// <summary>
            ///     Gets the value of MMComboBox1_var1 Property.
            ///     Defines the predefined list of the print options. You can enter any option not included in the list.
            /// </summary>
            public object MMComboBox1_var1
            {
                get
                {
                    // This property and txtDesc_var1 use the same TEXT.@y path, so they read the
                    // same row entry. Only this one sets ExposeAs, which exposes the entry as
                    // STRING_CHAR.
                    return GetValue(MMComboBox1_var1_Property);
                }
            }

            /// <summary>
            ///     Declaration of txtDesc_var1 Property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDesc_var1_Property = CxvPropertyDeclaration.Register("txtDesc_var1", typeof(grdChild_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@main.ReportOptions.Stream-Names.Input.TEXT.@y" });

            /// <summary>
            ///     Gets the value of txtDesc_var1 Property.
            ///     Displays description for the option in the NAMES-OPTION column.
            /// </summary>
            public object txtDesc_var1
            {
                get
                {
                    // This has the same DataPath as MMComboBox1_var1 but no ExposeAs, so it uses
                    // the declaration's default exposure of that entry.
                    return GetValue(txtDesc_var1_Property);
                }
            }

        }

    }
}
