/*
 * View model for a regression output page that shows one entry at a time, chosen by the idx
 * parameter, a string such as "#2". The Prev and Next commands parse idx, step it by one, write it
 * back, and update the CmdPrev_Enable and CmdNext_Enable parameters that the two enable properties
 * expose. The first data update resets idx to "#0". Scalar fields and a residual grid read from
 * @main.Output paths that contain an @idx segment, and the Deviations command opens another form
 * and passes it the current idx.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.Engineering.GridControls;
using System;
using System.Windows.Input;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    public class MMRegress_Out_Xprop_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each command is created on its first get, and that same instance is returned afterwards.
        /// </summary>
        private ICommand _cmdPrev_Command;
        public ICommand cmdPrev_Command
        {
            get
            {
                if (_cmdPrev_Command == null)
                {
                    _cmdPrev_Command = new CxvDelegateCommand<object>(cmdPrev_CommandExecute);
                }
                return _cmdPrev_Command;
            }
        }
      
        private ICommand _cmdNext_Command;
        public ICommand cmdNext_Command
        {
            get
            {
                if (_cmdNext_Command == null)
                {
                    _cmdNext_Command = new CxvDelegateCommand<object>(cmdNext_CommandExecute);
                }
                return _cmdNext_Command;
            }
        }

        private ICommand _CmdDeviations_Command;
        public ICommand CmdDeviations_Command
        {
            get
            {
                if (_CmdDeviations_Command == null)
                {
                    _CmdDeviations_Command = new CxvDelegateCommand<object>(CmdDeviations_CommandExecute);
                }
                return _CmdDeviations_Command;
            }
        }
      
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMRegress_Out_Xprop_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Integer, DataPath = @"@main.Output.PER_ERROR2.@idx.#0", DisplayedCase = CxsDisplayedCase.VariableValue });
        public object MMTextBox1_var1
        {
            get
            {
                return GetValue(MMTextBox1_var1_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration grdResidual_GridData_Property = CxvPropertyDeclaration.Register("grdResidual_GridData", typeof(MMRegress_Out_Xprop_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdResidual_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name="y", DataPath = @"@main.Output.ESTVALUE3.@idx.#0", UseChildId = true } });      
        public object grdResidual_GridData
        {
            get
            {
                return GetValue(grdResidual_GridData_Property);
            }
        }
                
        public static readonly CxvPropertyDeclaration txtL1_var1_Property = CxvPropertyDeclaration.Register("txtL1_var1", typeof(MMRegress_Out_Xprop_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.COMP_NAMES2.@idx", DisplayedCase = CxsDisplayedCase.VariableValue });     
        public object txtL1_var1
        {
            get
            {
                return GetValue(txtL1_var1_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration txtID_var1_Property = CxvPropertyDeclaration.Register("txtID_var1", typeof(MMRegress_Out_Xprop_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.PROPNAME2.@idx", DisplayedCase = CxsDisplayedCase.VariableValue });
        public object txtID_var1
        {
            get
            {
                return GetValue(txtID_var1_Property);
            }
        }
       
        /// <summary>
        /// This property is bound to a parameter rather than a data path; its value is what the
        /// command handlers and OnUpdateData write with ResolveUpdateParameter.
        /// </summary>
        public static CxvPropertyDeclaration CmdNext_Enable_Property = CxvPropertyDeclaration.Register("CmdNext_Enable", typeof(MMRegress_Out_Xprop_ViewModel), new CxvParameterProperty() { Parameter = "CmdNext_Enable" });
        public object CmdNext_Enable
        {
            get
            {
                return GetValue(CmdNext_Enable_Property);
            }
        }

        public static CxvPropertyDeclaration CmdPrev_Enable_Property = CxvPropertyDeclaration.Register("CmdPrev_Enable", typeof(MMRegress_Out_Xprop_ViewModel), new CxvParameterProperty() { Parameter = "CmdPrev_Enable" });
        public object CmdPrev_Enable
        {
            get
            {
                return GetValue(CmdPrev_Enable_Property);
            }
        }

        private void cmdPrev_CommandExecute(object parameter)
        {
            string idx = ResolveParameter("idx").ValueToString();
            // A null idx leaves the page and both enable flags unchanged.
            if (idx == null)
                return; // sanity check
            // This strips the leading #, so "#3" parses as 3. The length test keeps a lone "#"
            // from being cut down to an empty string.
            if (idx.StartsWith("#") && idx.Length >= 2)
                idx = idx.Substring(1);
            Int32 intIdx = Convert.ToInt32(idx);
            intIdx -= 1;
            // For example, "#3" becomes "#2" and Next is enabled again.
            ResolveUpdateParameter("idx", (object)("#" + intIdx.ToString()));
            ResolveUpdateParameter("CmdNext_Enable", true);

            // Prev is disabled once the page reaches entry 0; for any other result it keeps its
            // current state.
            if (intIdx == 0)
                ResolveUpdateParameter("CmdPrev_Enable", false);
        }

        private void cmdNext_CommandExecute(object parameter)
        {
            string idx = ResolveParameter("idx").ValueToString();
            if (idx == null)
                return; // sanity check
            if (idx.StartsWith("#") && idx.Length >= 2)
                idx = idx.Substring(1);
            Int32 intIdx = Convert.ToInt32(idx);
            intIdx += 1;
            // For example, "#1" becomes "#2" and Prev is enabled again.
            ResolveUpdateParameter("idx", (object)("#" + intIdx.ToString()));
            ResolveUpdateParameter("CmdPrev_Enable", true);

            // The upper bound is the child count of PROPNAME2. If that count cannot be read, Next
            // keeps its current state.
            Int32? nChildern = ExpandDataPathAndGet("@main.Output.PROPNAME2", "child_count").ValueToInt32();
            if (nChildern == null)
                return;
            // For example, with 4 children, stepping from "#2" to "#3" reaches 4 - 1 and disables
            // Next.
            if (intIdx == nChildern - 1)
                ResolveUpdateParameter("CmdNext_Enable", false);
        }

        private void CmdDeviations_CommandExecute(object parameter)
        {
            // This describes the form to open. The current idx is the only parameter passed on, as
            // the string held in the idx parameter.
            DisplayFormEventArgs displayArgs = new DisplayFormEventArgs()
            {
                FormProgId = "MMRegress.MMRegress_Out_XDev_DB",
                LegacyFlags = 0,
                HelpId = 789,
                HelpFile = "PROPS.HLP",
                ShowPrompts = true,
                ShortName = Resources.ShortName_Deviations,
                CompleteDataPaths = new String[] { "PROPNAME2" }
            };
            displayArgs.Parameters.Add("idx", ResolveParameter("idx").ValueToString());
            DisplayForm(displayArgs);
        }

        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // On the first update only, the page starts at entry #0 with Prev disabled, and Next
            // is enabled only when the AARD node has more than one child.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("idx", (object)("#0"));
                ResolveUpdateParameter("CmdPrev_Enable", false);
                Int32? nChildern = ExpandDataPathAndGet("@main.Output.AARD", "child_count").ValueToInt32();
                // If the child count cannot be read, CmdNext_Enable is not set here at all.
                if (nChildern == null)
                    return;
                // For example, 1 child gives Next disabled, and 3 children give Next enabled.
                if (nChildern > 1)
                    ResolveUpdateParameter("CmdNext_Enable", true);
                else
                    ResolveUpdateParameter("CmdNext_Enable", false);
            }
        }
        
        public class grdResidual_GridData_ItemTemplate : MMViewModel
        {            
            /// <summary>
            /// This shares its path with txtEst_var1 but is exposed as an Integer.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_var1_Property = CxvPropertyDeclaration.Register("txtRowNo_var1", typeof(grdResidual_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Integer, DataPath = @"@main.Output.ESTVALUE3.@idx.#0.@y", DisplayedCase = CxsDisplayedCase.VariableValue });
            public object txtRowNo_var1
            {
                get
                {
                    return GetValue(txtRowNo_var1_Property);
                }
            }
            
            public static readonly CxvPropertyDeclaration txtExp_var1_Property = CxvPropertyDeclaration.Register("txtExp_var1", typeof(grdResidual_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = @"@main.Output.EXP_VALUE2.@idx.#0.@y" });
            public object txtExp_var1
            {
                get
                {
                    return GetValue(txtExp_var1_Property);
                }
            }
            
            public static readonly CxvPropertyDeclaration txtEst_var1_Property = CxvPropertyDeclaration.Register("txtEst_var1", typeof(grdResidual_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = @"@main.Output.ESTVALUE3.@idx.#0.@y" });
            public object txtEst_var1
            {
                get
                {
                    return GetValue(txtEst_var1_Property);
                }
            }
            
            public static readonly CxvPropertyDeclaration txtDiff_var1_Property = CxvPropertyDeclaration.Register("txtDiff_var1", typeof(grdResidual_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = @"@main.Output.DIFF2.@idx.#0.@y" });
            public object txtDiff_var1
            {
                get
                {
                    return GetValue(txtDiff_var1_Property);
                }
            }
            
            public static readonly CxvPropertyDeclaration txtPctDiff_var1_Property = CxvPropertyDeclaration.Register("txtPctDiff_var1", typeof(grdResidual_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = @"@main.Output.PER_ERROR2.@idx.#0.@y" });
            public object txtPctDiff_var1
            {
                get
                {
                    return GetValue(txtPctDiff_var1_Property);
                }
            }
        }
    }
}
