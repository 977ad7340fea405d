/*
 * Backs the stream report attribute tab. Four Boolean declarations tie its check boxes to nodes
 * under Stream-Report.Input, and a close command ends the form. Each declaration is a static
 * registration against this type and is read through a getter that passes it to GetValue. The
 * command is built on first read. When it runs, it ignores its parameter and calls the base
 * class's CloseForm.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;

/// **********************************************************************
/// File         : MMSetup_Report_Attrib_ViewModel.cs
/// Contents     : View model of MMSetup_Report_Attrib
/// **********************************************************************

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Description of view model MMSetup_Report_Attrib .
    /// </summary>
    public class MMSetup_Report_Attrib_ViewModel : MMTabPageViewModel
    {
        #region New commands


        /// <summary>
        /// This backing field for the close command stays null until the getter below first runs.
        /// </summary>
        private ICommand _cmdClose_Command;
        /// <summary>
        /// Gets the source control cmdClose strongly typed Command property.
        /// </summary>
        public ICommand cmdClose_Command 
        {
            get
            {
                // The command is created on first read only. Later reads return the same
                // CxvDelegateCommand, so every binding that reads this property gets one shared
                // object.
                if (_cmdClose_Command == null)
                {
                    // The delegate points at cmdClose_CommandExecute further down. The command
                    // passes an object parameter, which that handler does not use.
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }    
                return _cmdClose_Command;
            }
        }


        #endregion

        #region Property declarations

        /// <summary>
        /// This is the only Boolean on this tab with a false default. It stores STRUCTURE or
        /// NOSTRUCTURE.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkStruct_struct_Property =
            CxvPropertyDeclaration.Register("chkStruct_struct", typeof(MMSetup_Report_Attrib_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.ReportOptions.Stream-Report.Input.STRUCTURE",
                    TrueValue = "STRUCTURE",
                    FalseValue = "NOSTRUCTURE",
                    DefaultValue = false
                });

        /// <summary>
        /// The path segment uses an underscore (ATTR_DESC), while the stored strings use a hyphen
        /// (ATTR-DESC and NOATTR-DESC). They are separate literals, so editing one does not change
        /// the others.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkAttrDesc_attrdesc_Property =
            CxvPropertyDeclaration.Register("chkAttrDesc_attrdesc", typeof(MMSetup_Report_Attrib_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.ReportOptions.Stream-Report.Input.ATTR_DESC",
                    TrueValue = "ATTR-DESC",
                    FalseValue = "NOATTR-DESC",
                    DefaultValue = true
                });

        /// <summary>
        /// This follows the same pattern as the declaration above: COMP_ATTR in the path, COMP-ATTR
        /// and NOCOMP-ATTR as the stored strings, and a true default.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkCompAttr_compattr_Property =
            CxvPropertyDeclaration.Register("chkCompAttr_compattr", typeof(MMSetup_Report_Attrib_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.ReportOptions.Stream-Report.Input.COMP_ATTR",
                    TrueValue = "COMP-ATTR",
                    FalseValue = "NOCOMP-ATTR",
                    DefaultValue = true
                });

        /// <summary>
        /// SUBS_ATTR in the path pairs with SUBS-ATTR and NOSUBS-ATTR, again with a true default.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSubsAttr_subsattr_Property =
            CxvPropertyDeclaration.Register("chkSubsAttr_subsattr", typeof(MMSetup_Report_Attrib_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.ReportOptions.Stream-Report.Input.SUBS_ATTR",
                    TrueValue = "SUBS-ATTR",
                    FalseValue = "NOSUBS-ATTR",
                    DefaultValue = true
                });

        #endregion

        #region Property notifications


        /// <summary>
        /// Gets notification of the chkStruct property.
        /// </summary>
        public object chkStruct_struct
        {
            // Like every getter in this class, this one is read-only and passes the static
            // declaration to GetValue.
            get { return GetValue(chkStruct_struct_Property); }
        }

        /// <summary>
        /// Gets notification of the chkAttrDesc property.
        /// </summary>
        public object chkAttrDesc_attrdesc
        {
            get { return GetValue(chkAttrDesc_attrdesc_Property); }
        }

        /// <summary>
        /// Gets notification of the chkCompAttr property.
        /// </summary>
        public object chkCompAttr_compattr
        {
            get { return GetValue(chkCompAttr_compattr_Property); }
        }

        /// <summary>
        /// Gets notification of the chkSubsAttr property.
        /// </summary>
        public object chkSubsAttr_subsattr
        {
            // This is the last of the four check box getters. The close command has no matching
            // declaration and is reached only through cmdClose_Command.
            get { return GetValue(chkSubsAttr_subsattr_Property); }
        }

        #endregion

        #region Callbacks


        /// <summary>
        /// Handles callback for 'cmdClose' control to close ViewModel
        /// </summary>
        /// <param name="parameter"></param>
        private void cmdClose_CommandExecute(object parameter)
        {
            // Close the window
            base.CloseForm();
        }
		
        #endregion
    }
}
